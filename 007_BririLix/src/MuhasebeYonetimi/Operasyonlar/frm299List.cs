/*
 * Shows two lists from the mdl_299 model in two tabs: orders in GridList and collateral rows in
 * GridListTeminat. The model is built once from the current Utilities.Oturum session and is shared
 * by every handler. On load, both lists are fetched and each grid is initialized. Later, the
 * refresh buttons reload only their own grid, and adding or deleting reloads the orders grid. Each
 * model call returns a DefaultReturn: when Basarili is true, Sonuc carries JSON rows, and
 * otherwise it carries a message that is shown to the user.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using BririLix.Sistem;
using BririLix.SharedForms;
using ZallaNix.MuhasebeYonetimi.Operasyonlar;
using static ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_299;
using TeldaRia;
using Reel.Core.Constants.Messages;
using ZallaNix.MuhasebeYonetimi;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public partial class frm299List : XtraForm
    {
        BririLix.Sistem.Tools _tl;
        mdl_299 mdl;
        public frm299List()
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            mdl = new mdl_299(Utilities.Oturum.o, Utilities.Oturum.o.session);
            // Add, edit, refresh and delete are wired only on the orders grid, while the
            // collateral grid gets only a refresh handler.
            GridList.AddClick += new EventHandler(GridList_AddClick);
            GridList.EditClick += new EventHandler(GridList_EditClick);
            GridList.RefreshClick += new EventHandler(GridList_RefreshClick);
            GridList.DeleteClick += new EventHandler(GridList_DeleteClick);
            GridListTeminat.RefreshClick += new EventHandler(GridListTeminat_RefreshClick);
        }

        /// <summary>
        /// The Loading overlay opened here is closed only on success, and an exception is reported
        /// through ShowErrorMessage with the full exception text.
        /// </summary>
        private async void GridListTeminat_RefreshClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
   
                var data = await TeminatGetAll();
                GridListTeminat.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private async void GridList_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                // The focused row is cast to SiparisList, and its SeriSira is the key passed to
                // mdl.Sil.
                SiparisList row = (SiparisList)GridList.GetFocusedRow();
                DefaultReturn sn = mdl.Sil(row.SeriSira);
                // On a failed delete, the overlay is closed and Sonuc is shown as a warning, and
                // the grid is left unreloaded.
                if (sn.Basarili == false)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, sn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                // After a successful delete, the confirmation is shown first and the order list is
                // then fetched again, so the grid drops the removed row.
                _tl.ShowInformationMessage(this, Text, InformationMessage.DeleteCompleted);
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
                Loading.Show(Utilities.Oturum.o, this);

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
        }

         private async void GridList_AddClick(object sender, EventArgs e)
        {
            // Guid.Empty is what the Add button passes to the dialog.
            await ShowForm( Guid.Empty );
        }

        async System.Threading.Tasks.Task ShowForm(Guid SipGuid)
        {
            frm299Add frm = new frm299Add(SipGuid);
            frm.StartPosition = FormStartPosition.CenterParent;
            // ShowDialog blocks here, so the reload below runs only after the dialog has closed
            // and been disposed.
            frm.ShowDialog();
            frm.Dispose();
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                var data = await GetAll();
                GridList.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private async void frm299List_Load(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                // Orders are fetched before collateral rows, but the collateral grid is
                // initialized first, and both grids get the same value 229.
                var data = await GetAll();
                var dataTeminat = await TeminatGetAll();
                GridListTeminat.Init(229, this, dataTeminat);
                GridList.Init(229, this, data);

                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Nothing in this method awaits, so mdl.Listele runs synchronously on the UI thread and
        /// the returned task is already complete.
        /// </summary>
        public async System.Threading.Tasks.Task<List<SiparisList>> GetAll()
        {
            List<SiparisList> data = new List<SiparisList>();

            DefaultReturn sn = mdl.Listele();

            if (sn.Basarili == false)
            {
                // On failure, the overlay is closed here before the warning appears, and the form
                // is disabled until the message box is dismissed. An empty list is then returned,
                // so callers still refresh the grid with no rows.
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, sn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;

                return data;
            }

            // Sonuc holds the JSON array of orders when the call succeeds.
            data = JsonConvert.DeserializeObject<List<SiparisList>>(sn.Sonuc);
            

            return data;
        }
        /// <summary>
        /// This mirrors GetAll but calls TeminatListele and deserializes the rows as
        /// TeminatSiparisList.
        /// </summary>
        public async System.Threading.Tasks.Task<List<TeminatSiparisList>> TeminatGetAll()
        {
            List<TeminatSiparisList> data = new List<TeminatSiparisList>();

            DefaultReturn sn = mdl.TeminatListele();

            if (sn.Basarili == false)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, sn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;

                return data;
            }

            data = JsonConvert.DeserializeObject<List<TeminatSiparisList>>(sn.Sonuc);


            return data;
        }

        private void GridList_Load(object sender, EventArgs e)
        {

        }

        private void GridList_Load_1(object sender, EventArgs e)
        {
     
        }
    }
}
