/*
 * Shows the vehicle list from the API in a ListGridControl and lets the user add, edit, delete,
 * black-list vehicles and open a vehicle's work-type list, gated by menu 147 parameters. On load,
 * SetParameters fills the permission flags, GetAll fetches and deserializes the vehicles, the grid
 * is initialised and a per-user layout XML is restored. Every action that can change data
 * (add/edit dialog, delete, black-list dialog) reloads the whole list through GetAll and
 * RefreshGridView. The layout file path is built the same way in Load, view save and view delete,
 * so the three stay in step only while that expression matches.
 */
using DevExpress.XtraBars.Ribbon;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.VehicleViewModels;
using BririLix.API.Modules;
using BririLix.SharedForms;
using ZallaNix.Sistem.Operasyonlar;
using static JalmeRia.Params;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BririLix.API.TMS.Kartlar
{
    public partial class frm147ListYeni : RibbonForm
    {
        private Sistem.Tools _tl;
        /// <summary>
        /// Built from the current session; its MenuParametreleri(147) result is the JSON source
        /// SetParameters reads.
        /// </summary>
        public mdlparametreler _mdlparametreler;
        /// <summary>
        /// Permission flags set only by SetParameters from parameters 20323 (_KaraListe), 20324
        /// (_GriListe), 20325 (_AracYonetim), 20354 (_YeniKayit) and 20356 (_KayitSilme); a flag
        /// whose parameter is absent stays false, so its action is refused.
        /// </summary>
        private bool _KaraListe;
        private bool _GriListe;
        private bool _AracYonetim;
        private bool _YeniKayit;
        private bool _KayitSilme;

        /// <summary>
        /// Set in Load to whether the user's saved layout file existed when the grid layout was
        /// restored.
        /// </summary>
        bool IsAppearanceExist = false;
        public frm147ListYeni()
        {
            // Must run before the event hookups below, because it creates listGridControl.
            InitializeComponent();
            _tl = new Sistem.Tools();
            _mdlparametreler = new mdlparametreler(Oturum.o, Oturum.o.session);
            listGridControl.EditClick += listGridControl_EditClick;
            listGridControl.DeleteClick += ListGridControl_DeleteClick;
            listGridControl.FocusedRowChanged += ListGridControl_FocusedRowChanged;
        }

        /// <summary>
        /// Keeps exactly one black-list button enabled: remove for rows already black-listed, add
        /// for the rest. If the focused row is null or not a VehicleViewModel, the exception is
        /// swallowed and the buttons keep their previous state.
        /// </summary>
        private void ListGridControl_FocusedRowChanged(object sender, EventArgs e)
        {
            try
            {
                var row = (VehicleViewModel)listGridControl.GetFocusedRow();
                if (row.IsBlackList == true)
                {
                    btnBlackListDelete.Enabled = true;
                    btnBlackListAdd.Enabled = false;
                }
                else
                {
                    btnBlackListDelete.Enabled = false;
                    btnBlackListAdd.Enabled = true;
                }
            }
            catch (Exception)
            {
               
            }
        }

        private async void ListGridControl_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                // Checked before any row or API access, so without parameter 20356 nothing is
                // sent.
                if (!_KayitSilme)
                {
                    _tl.ShowWarningMessage(this, Text, "Kayit Silme Hakkınız Bulunmamaktadır.");
                    return;
                }

                Loading.Show(Oturum.o, this);
                
                var row = (VehicleViewModel)listGridControl.GetFocusedRow();

                // Sends the focused row's Id to the vehicle delete route; the Result's Success and
                // Message decide what the user sees.
                Result response = await ApiHelper.DeleteAsync(ApiRoutes.Vehicles.Delete, row.Id);
                if (!response.Success)
                {
                    _tl.ShowErrorMessage(this, Text, response.Message);
                    return;
                }

                // The loading screen is closed for the confirmation message and shown again for
                // the reload that follows.
                Loading.Close();

                _tl.ShowInformationMessage(this, Text, InformationMessage.DeleteCompleted);
                Loading.Show(Oturum.o, this);

                List<VehicleViewModel> data = await GetAll();
                listGridControl.RefreshGridView(data);

                Loading.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the add/edit dialog for the focused row's Id, without the zero-Id check that
        /// btnedit_ItemClick makes.
        /// </summary>
        private async void listGridControl_EditClick(object sender, EventArgs e)
        {
            var row = (VehicleViewModel)listGridControl.GetFocusedRow();
            await ShowForm(row.Id);
        }

        private async void btnrefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
               
                // Reloads the full list; any exception, including from the API call, is shown as
                // an error with its full text.
                Loading.Show(Oturum.o, this);

                List<VehicleViewModel> data = await GetAll();
                listGridControl.RefreshGridView(data);

                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private async void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           // Id 0 opens the dialog for a new record.
           await ShowForm(0);
        }

        /// <summary>
        /// Opens frm147Add modally for the given Id (0 for new) with menu number 147, then reloads
        /// the list whatever the dialog's outcome. ShowDialog blocks until the dialog closes, and a
        /// form shown with ShowDialog is not disposed on close, hence the explicit Dispose.
        /// </summary>
        private async Task ShowForm(int id)
        {
            frm147Add frm = new frm147Add(id, 147);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();

            try
            {
                Loading.Show(Oturum.o, this);

                List<VehicleViewModel> data = await GetAll();
                listGridControl.RefreshGridView(data);

                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Fetches all vehicles. On a failed Result it warns and returns null, which callers pass
        /// on to the grid unchanged; on success, Message holds the JSON body, whose Data list is
        /// returned.
        /// </summary>
        public async Task<List<VehicleViewModel>> GetAll()
        {
            List<VehicleViewModel> data = new List<VehicleViewModel>();
            Result response = await ApiHelper.GetAsync(ApiRoutes.Vehicles.Get);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return null;
            }

            // Response JSON has the shape DataResult<List<VehicleViewModel>>; Data may be null if
            // the body carries none.
            var dataResult = Newtonsoft.Json.JsonConvert.DeserializeObject<DataResult<List<VehicleViewModel>>>(response.Message);
            data = dataResult.Data;
            return data;
        }

        /// <summary>
        /// Order matters: permissions first, then data into the grid through Init (other paths use
        /// RefreshGridView), then the saved layout. An exception in SetParameters skips the data
        /// load entirely and is reported by the outer catch.
        /// </summary>
        private async void frm147ListYeni_Load(object sender, EventArgs e)
        {
            try
            {
                SetParameters();

                Loading.Show(Oturum.o, this);

                List<VehicleViewModel> data = await GetAll();
                listGridControl.Init(this, data);

                Loading.Close();

                try
                {
                    IsAppearanceExist = false;
                    // Example: LayOutFolder "C:\L", userid 5 and the grid's name give
                    // "C:\L\147_5_listGridControl.xml", one file per user for this menu.
                    string FileName = Oturum.o.session.folderpath.LayOutFolder + "\\" + 147.ToString() + "_" +
                                      Oturum.o.session.userid.ToString() + "_" + listGridControl.Name + ".xml";
                    // Restore is attempted before the existence check; any exception here is
                    // swallowed by the inner catch, so a missing or bad layout file never stops
                    // the form from loading.
                    listGridControl.RestoreLayoutFromXml(FileName);
                    if (File.Exists(FileName))
                    {
                        IsAppearanceExist = true;
                    }
                }
                catch (Exception ex)
                {
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Reads the menu 147 parameter list as JSON and maps each parameter number found to its
        /// flag through Tools.getbool; numbers not in the list leave their flag untouched.
        /// </summary>
        private void SetParameters()
        {
            // If Sonuc deserializes to null, the Find calls below throw, which lands in Load's
            // outer catch.
            List<Parametre> pr = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(147).Sonuc);
            Parametre karaListe = pr.Find(x => (int)x.parametreno == 20323);
            if (karaListe != null)
            {
                _KaraListe = Tools.getbool(karaListe.sonuc);
            }
            Parametre griliste = pr.Find(x => (int)x.parametreno == 20324);
            if (griliste != null)
            {
                _GriListe = Tools.getbool(griliste.sonuc);
            }
            Parametre aracyonetim = pr.Find(x => (int)x.parametreno == 20325);
            if (aracyonetim != null)
            {
                _AracYonetim = Tools.getbool(aracyonetim.sonuc);
            }
           
            Parametre pryenikayit = pr.Find(x => (int)x.parametreno == 20354);
            if (pryenikayit != null)
            {
                _YeniKayit = Tools.getbool(pryenikayit.sonuc);
            }
            Parametre kayitsilme = pr.Find(x => (int)x.parametreno == 20356);
            if (kayitsilme != null)
            {
                _KayitSilme = Tools.getbool(kayitsilme.sonuc);
            }
            

            // Only the new-record permission changes the ribbon at load; the other flags are
            // checked when their button is clicked.
            if (_YeniKayit)
            {
                btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

        }

        private async void btnedit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var row = (VehicleViewModel)listGridControl.GetFocusedRow();
                // Tools.Tamsayi(row.Id) of 0 is treated as no usable row selected.
                if (Tools.Tamsayi(row.Id) == 0)
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.SelectRowForEdit);
                    return;
                }

                await ShowForm(row.Id);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private void btnExcelxls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both export buttons hand the work to the grid control's own export methods.
            listGridControl.ExportToXls();
        }

        private void btnExcelxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            listGridControl.ExportToXlsx();
        }

        /// <summary>
        /// Opens the black-list dialog in add mode for the focused vehicle after the _KaraListe and
        /// row checks, then reloads the list so IsBlackList and the button states match the server.
        /// </summary>
        private async void btnBlackListAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!_KaraListe)
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.YouAreNotAuthorized);
                    return;
                }

                var row = (VehicleViewModel)listGridControl.GetFocusedRow();
                if (Tools.Tamsayi(row.Id) == 0)
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.SelectRowForEdit);
                    return;
                }
                // Arguments: the row's existing TMSBlackListId, the vehicle Id, the Vehicle table
                // name, and false for adding; the delete handler passes true.
                API.SatinAlmaYonetimi.Kartlar.frm201AddBlackList frm = new API.SatinAlmaYonetimi.Kartlar.frm201AddBlackList( row.TMSBlackListId,Tools.Tamsayi(row.Id), BlackListTableNames.Vehicle, false);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                frm.Dispose();
                try
                {
                    Loading.Show(Oturum.o, this);

                    List<VehicleViewModel> data = await GetAll();
                    listGridControl.RefreshGridView(data);

                    Loading.Close();
                }
                catch (Exception ex)
                {
                    _tl.ShowErrorMessage(this, Text, ex.ToString());
                    return;
                }



            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Same flow as btnBlackListAdd_ItemClick, with the dialog opened in removal mode.
        /// </summary>
        private async void btnBlackListDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!_KaraListe)
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.YouAreNotAuthorized);
                    return;
                }

                var row = (VehicleViewModel)listGridControl.GetFocusedRow();
                if (Tools.Tamsayi(row.Id) == 0)
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.SelectRowForEdit);
                    return;
                }
                API.SatinAlmaYonetimi.Kartlar.frm201AddBlackList frm = new API.SatinAlmaYonetimi.Kartlar.frm201AddBlackList( row.TMSBlackListId,Tools.Tamsayi(row.Id), BlackListTableNames.Vehicle, true);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                frm.Dispose();
                try
                {
                    Loading.Show(Oturum.o, this);

                    List<VehicleViewModel> data = await GetAll();
                    listGridControl.RefreshGridView(data);

                    Loading.Close();
                }
                catch (Exception ex)
                {
                    _tl.ShowErrorMessage(this, Text, ex.ToString());
                    return;
                }



            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Opens frm324List modally for the focused vehicle's Id; the list is not reloaded
        /// afterwards.
        /// </summary>
        private async void btnAracYönetimi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!_AracYonetim)
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.YouAreNotAuthorized);
                    return;
                }

                var row = (VehicleViewModel)listGridControl.GetFocusedRow();
                if (Tools.Tamsayi(row.Id) == 0)
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.SelectRowForEdit);
                    return;
                }
                frm324List frm = new frm324List(Tools.Tamsayi(row.Id));
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Only shows a warning when parameter 20324 is off; with the permission set, clicking does
        /// nothing.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!_GriListe)
            {
                _tl.ShowWarningMessage(this, Text, "Gri Liste Giriş Hakkınız Bulunmamaktadır.");
            }
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!_GriListe)
            {
                _tl.ShowWarningMessage(this, Text, "Gri Liste Giriş Hakkınız Bulunmamaktadır.");
            }
        }

        /// <summary>
        /// Writes the grid's current layout to the same per-user file Load restores from, replacing
        /// any earlier one.
        /// </summary>
        private void btngorunumkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string FileName = Oturum.o.session.folderpath.LayOutFolder + "\\" + 147.ToString() + "_" +
                                  Oturum.o.session.userid.ToString() + "_" + listGridControl.Name + ".xml";
                listGridControl.SaveLayoutToXml(FileName);
                _tl.ShowInformationMessage(this, Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Removes the saved layout file, if present; the grid on screen keeps its current layout,
        /// and the default one only shows on the next load.
        /// </summary>
        private void btngorunumSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string FileName = Oturum.o.session.folderpath.LayOutFolder + "\\" + 147.ToString() + "_" +
                                  Oturum.o.session.userid.ToString() + "_" + listGridControl.Name + ".xml";
                if (File.Exists(FileName))
                {
                    File.Delete(FileName);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
