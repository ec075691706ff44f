/*
 * Lists trailer records fetched from an API in a shared grid control and handles its add, edit,
 * refresh and delete buttons. On load it reads the parameters for menu 151 to decide whether
 * adding and deleting are allowed, then fetches all trailers and initialises the grid. Add and
 * edit open a modal detail form by id and reload the whole list once it closes. Delete calls the
 * API with the focused row's id and reloads on success. Every reload goes through GetAll, wrapped
 * in the shared loading indicator.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Reel.Core;
using static JalmeRia.Params;
using Reel.Entities.ViewModels;
using BririLix.UserControl;
using ZallaNix.Sistem.Operasyonlar;
using Reel.Entities.ViewModels.TrailerViewModels;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading.Tasks;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Constants.Messages;

namespace BririLix.API.TMS.Kartlar
{
    public partial class frm151List : XtraForm
    {
        Sistem.Tools _tl;

        /// <summary>
        /// Both flags start false, so add and delete are refused until SetParameters finds the
        /// matching parameters and sets them.
        /// </summary>
        private bool _YeniKayit, _KayitSilme;
        /// <summary>
        /// Menu number used to look up this form's permission parameters; the grid's Init call
        /// passes the same value as a literal.
        /// </summary>
        private int _menuNo = 151;
        public mdlparametreler _mdlparametreler;
        public frm151List()
        {
            InitializeComponent();
            _tl = new Sistem.Tools();
            _mdlparametreler = new mdlparametreler(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            GridList.AddClick += GridList_AddClick;
            GridList.EditClick += GridList_EditClick;
            GridList.RefreshClick += GridList_RefreshClick;
            GridList.DeleteClick += GridList_DeleteClick;
        }
        private async void GridList_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                // The permission check runs before the loading indicator is shown, so a refusal
                // leaves nothing to close.
                if (!_KayitSilme)
                {
                    _tl.ShowWarningMessage(this, Text, "Kayit Silme Hakkınız Bulunmamaktadır.");
                    return;
                }
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // The cast assumes every grid row is a TrailerViewModel. With no focused row this
                // is null, and the indicator is closed before returning.
                TrailerViewModel row = (TrailerViewModel)GridList.GetFocusedRow();
                if (row == null)
                {
                    BririLix.SharedForms.Loading.Close();
                    return;
                }

                var response = await ApiHelper.DeleteAsync(ApiRoutes.Trailers.Delete, row.Id);
                if (!response.Success)
                {
                    BririLix.SharedForms.Loading.Close();
                    _tl.ShowErrorMessage(this, Text, response.Message);
                    return;
                }
                // The indicator is closed before the confirmation message and shown again for the
                // reload that follows.
                BririLix.SharedForms.Loading.Close();
                _tl.ShowInformationMessage(this, Text, InformationMessage.DeleteCompleted);
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var data = await GetAll();
                GridList.RefreshGridView(data);
                BririLix.SharedForms.Loading.Close();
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
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var data = await GetAll();
                GridList.RefreshGridView(data);
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private async void GridList_EditClick(object sender, EventArgs e)
        {
            TrailerViewModel row = (TrailerViewModel)GridList.GetFocusedRow();
            if (row == null)
                return;
            // Unlike add and delete, edit is not gated by a permission flag.
            await ShowForm(row.Id);
        }

        private async void GridList_AddClick(object sender, EventArgs e)
        {
            if (!_YeniKayit)
            {
                _tl.ShowWarningMessage(this, Text, "Yeni Kayit Hakkınız Bulunmamaktadır.");
                return;
            }
            // Id 0 is what the add path passes to the detail form in place of an existing row's
            // id.
            await ShowForm(0);

        }

        private async Task ShowForm(int id)
        {
            frm151Add frm = new frm151Add(id);
            frm.StartPosition = FormStartPosition.CenterParent;
            // ShowDialog blocks until the detail form closes, so the reload below runs only
            // afterwards. A form shown modally is not disposed on close, hence the explicit
            // Dispose.
            frm.ShowDialog();
            frm.Dispose();

            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var data = await GetAll();
                GridList.RefreshGridView(data);
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private async void frm151List_Load(object sender, EventArgs e)
        {
            try
            {
                // The add button starts hidden. SetParameters shows it again only when parameter
                // 20354 converts to true.
                GridList.ShowAddButton(false);
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                SetParameters();
                var data = await GetAll();
                GridList.Init(151, this, data);
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }

        }
        private void SetParameters()
        {
            var sonuc = _mdlparametreler.MenuParametreleri(_menuNo);
            // The result's Sonuc is a JSON array of Parametre. Find returns null for a missing
            // number, which leaves the matching flag false.
            List<Parametre> prmt = JsonConvert.DeserializeObject<List<Parametre>>(sonuc.Sonuc);

            // Parameter 20354 drives both the add permission and the add button's visibility.
            Parametre prmtYeniKaydet = prmt.Find(x => (int)x.parametreno == 20354);
            if (prmtYeniKaydet != null)
            {
                _YeniKayit = TeldaRia.Tools.getbool(prmtYeniKaydet.sonuc);
                GridList.ShowAddButton(_YeniKayit);
            }
            // Parameter 20356 only sets the delete permission; the grid's delete button is not
            // changed.
            Parametre silKaydet = prmt.Find(x => (int)x.parametreno == 20356);
            if (silKaydet != null)
            {
                _KayitSilme = TeldaRia.Tools.getbool(silKaydet.sonuc);
            }
        }

        public async Task<List<TrailerViewModel>> GetAll()
        {
            List<TrailerViewModel> data = new List<TrailerViewModel>();
            var response = await ApiHelper.GetAsync(ApiRoutes.Trailers.Get);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                // On failure the warning is shown and null is returned, and the callers pass that
                // null on to the grid.
                return null;
            }
            // On success the response's Message holds the JSON body: a DataResult wrapping the
            // list, of which only Data is returned.
            var result = JsonConvert.DeserializeObject<DataResult<List<TrailerViewModel>>>(response.Message);
            data = result.Data;
            return data;
        }
    }
}
