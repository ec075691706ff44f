/*
 * Shows the current accounts of one account type in a ribbon form's grid, and routes ribbon
 * buttons and grid actions to dialogs, API calls or exports. On load, the parameters of menu 201
 * are read into permission flags. These flags hide buttons and gate the edit, black-list and
 * gray-list handlers. GetAll then fetches the rows and Init binds them to the grid. Most
 * data-changing actions end by calling GetAll again and passing the result to RefreshGridView,
 * with Loading shown around the fetch. The focused grid row is the shared input: handlers cast it
 * to CurrentAccountViewModel and read its Id.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Constants.Messages;
using Reel.Entities.Dtos.CurrentAccounts;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using BririLix.SharedForms;
using BririLix.Sistem;
using static JalmeRia.Params;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BririLix.API.SatinAlmaYonetimi.Kartlar
{
    public partial class frm201List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Shows the warning, error and information message boxes that every handler reports
        /// through.
        /// </summary>
        Tools _tl;
        /// <summary>
        /// Session-bound parameter module; SetParameters asks it for the settings of menu 201.
        /// </summary>
        public ZallaNix.Sistem.Operasyonlar.mdlparametreler _mdlparametreler;
        /// <summary>
        /// Permission flags filled by SetParameters. They are false until Load runs it, and they
        /// stay false when a parameter is absent, so the matching feature is denied by default.
        /// </summary>
        bool _KaraListe;
        bool _GriListe;
        bool _VknEkleme;
        bool _Düzenleme;
        /// <summary>
        /// Subscribes to the grid's edit, delete and focus events so that row actions inside the
        /// grid reach this form's logic.
        /// </summary>
        public frm201List()
        {
            InitializeComponent();
            _tl = new Tools();
            _mdlparametreler = new ZallaNix.Sistem.Operasyonlar.mdlparametreler(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            listGridControl.EditClick += listGridControl_EditClick;
            listGridControl.DeleteClick += ListGridControl_DeleteClick;
            listGridControl.FocusedRowChanged += ListGridControl_FocusedRowChanged;
        }

        /// <summary>
        /// Keeps the two black-list buttons mutually exclusive: a row already on the black list can
        /// only be removed, and any other row can only be added. Example: focusing a row with
        /// IsBlackList true enables Kara Listeden Çıkar and disables Kara Listeye Ekle.
        /// </summary>
        private void ListGridControl_FocusedRowChanged(object sender, EventArgs e)
        {
            // Any exception from the cast or the property read is swallowed, leaving both buttons
            // as they were.
            try
            {
                CurrentAccountViewModel row = (CurrentAccountViewModel)listGridControl.GetFocusedRow();
                if (row.IsBlackList)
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

        /// <summary>
        /// Deletes the focused row's account through the API, reports the result, then reloads the
        /// list.
        /// </summary>
        private async void ListGridControl_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                CurrentAccountViewModel row = (CurrentAccountViewModel)listGridControl.GetFocusedRow();

                var response = await ApiHelper.DeleteAsync(ApiRoutes.CurrentAccounts.Delete, row.Id);
                // Loading is closed on each branch before any message box is shown. A failed
                // delete returns without reloading the grid.
                if (!response.Success)
                {
                    Loading.Close();
                    _tl.ShowErrorMessage(this, Text, response.Message);
                    return;
                }
                Loading.Close();

                _tl.ShowInformationMessage(this, Text, InformationMessage.DeleteCompleted);

                // The list is fetched again instead of removing the row locally, so the grid shows
                // the server's state after the delete.
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var data = await GetAll();
                listGridControl.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Grid edit opens the detail form only when the edit flag is set; unlike btnedit, it makes
        /// no check for an Id of 0.
        /// </summary>
        private async void listGridControl_EditClick(object sender, EventArgs e)
        {
            if (_Düzenleme)
            {
                CurrentAccountViewModel row = (CurrentAccountViewModel)listGridControl.GetFocusedRow();
                await ShowForm(row.Id);
            }
            else
            {
                _tl.ShowWarningMessage(this, Text, InformationMessage.YouAreNotAuthorized);
                return;
            }

        }

        /// <summary>
        /// Reloads all rows. Any exception, including one from the fetch, is shown as its full
        /// exception text.
        /// </summary>
        private async void btnrefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var data = await GetAll();
                listGridControl.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Passing Id 0 makes frm201Add open as a new record; other callers pass an existing Id for
        /// editing.
        /// </summary>
        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            await ShowForm(0);
        }
        /// <summary>
        /// ShowDialog blocks until the dialog closes. The list is then reloaded whether the user
        /// saved or cancelled, so any change made in the dialog appears.
        /// </summary>
        private async Task ShowForm(int id)
        {
            frm201Add frm = new frm201Add(id);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var data = await GetAll();
                listGridControl.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Requests accounts with type value 2 and deserializes the response's Message string as a
        /// DataResult wrapping the list. On failure it shows the API message and returns null
        /// rather than an empty list, so callers receive null.
        /// </summary>
        public async Task<List<CurrentAccountViewModel>> GetAll()
        {
            var data = new List<CurrentAccountViewModel>();
            var response = await ApiHelper.GetByIdAsync(ApiRoutes.CurrentAccounts.GetByCurrentAccountType, 2);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                return null;
            }
            // On success the JSON payload travels in Message; its Data becomes the returned list.
            var dataResult = JsonConvert.DeserializeObject<DataResult<List<CurrentAccountViewModel>>>(response.Message);
            data = dataResult.Data;
            return data;
        }

        /// <summary>
        /// The admin check and SetParameters run before the fetch, so the ribbon is configured
        /// before rows appear. The first load binds with Init; later reloads use RefreshGridView.
        /// </summary>
        private async void frm201List_Load(object sender, EventArgs e)
        {
            try
            {
                // The transfer group is hidden in the designer and is shown only for the user code
                // ADMIN.
                if (TeldaRia.Utilities.Oturum.o.session.userkod == "ADMIN")
                {
                    ribbonPageAktarim.Visible = true;
                }
                SetParameters();
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var data = await GetAll();
                listGridControl.Init(this, data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
            
        }

        /// <summary>
        /// Reads the parameters of menu 201 as JSON and maps four parameter numbers onto permission
        /// flags, each block searching the list on its own. A missing parameter leaves its flag
        /// unchanged, which is false on the first run.
        /// </summary>
        private void SetParameters()
        {
            Parametre _parametre;
            // Sonuc holds the JSON array of Parametre objects.
            List<Parametre> parametreler = JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(201).Sonuc);

            {
                _parametre = parametreler.Find(x => (int)x.parametreno == 20323);
                if (_parametre != null)
                    _KaraListe = TeldaRia.Tools.getbool(_parametre.sonuc);
            }
            {
                _parametre = parametreler.Find(x => (int)x.parametreno == 20324);
                if (_parametre != null)
                    _GriListe = TeldaRia.Tools.getbool(_parametre.sonuc);
            }
            {
                // Example: if parameter 20353 is absent, _VknEkleme stays false and btnVkn is set
                // to Never, which hides the VKN button.
                _parametre = parametreler.Find(x => (int)x.parametreno == 20353);
                if (_parametre != null)
                    _VknEkleme = TeldaRia.Tools.getbool(_parametre.sonuc);
                if (_VknEkleme)
                {
                    btnVkn.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    btnVkn.Visibility = BarItemVisibility.Never;
                }
            }
            {
                // This flag both hides btnedit and gates the ribbon and grid edit handlers.
                _parametre = parametreler.Find(x => (int)x.parametreno == 20355);
                if (_parametre != null)
                    _Düzenleme = TeldaRia.Tools.getbool(_parametre.sonuc);
                if (_Düzenleme)
                {
                    btnedit.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    btnedit.Visibility = BarItemVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Opens the focused account for editing when permitted. An Id that Tamsayi converts to 0
        /// is treated as no selection and only shows a warning.
        /// </summary>
        private async void btnedit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (_Düzenleme)
                {
                    CurrentAccountViewModel row = (CurrentAccountViewModel)listGridControl.GetFocusedRow();
                    if (TeldaRia.Tools.Tamsayi(row.Id) == 0)
                    {
                        _tl.ShowWarningMessage(this, Text, InformationMessage.SelectRowForEdit);
                        return;
                    }
                    await ShowForm(row.Id);
                }
                else
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.YouAreNotAuthorized);
                    return;
                }
                
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Asks for a citizen number for the focused account and posts it together with the session
        /// user id, then refreshes the list.
        /// </summary>
        private async void btnTC_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CurrentAccountViewModel row = (CurrentAccountViewModel)listGridControl.GetFocusedRow();
                if (TeldaRia.Tools.Tamsayi(row.Id) == 0)
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.SelectRowForEdit);
                    return;
                }

                XtraInputBoxArgs args = new XtraInputBoxArgs();
                args.Caption = this.Text;
                args.Prompt = "T.C. Kimlik No";
                args.DefaultButtonIndex = 0;

                TextEdit editor = new TextEdit();
                // Typed input is capped at 11 characters, and the text is posted as entered.
                editor.Properties.MaxLength = 11;
                args.Editor = editor;
                var statu = XtraInputBox.Show(args);
                // A null result from the input box ends the handler without calling the API.
                if (statu == null)
                {
                    return;
                }

                var parameter = new UpdateCitizenNumberParameterDto
                {
                    CreatedBy = TeldaRia.Utilities.Oturum.o.session.userid,
                    CurrentAccountId = row.Id,
                    CitizenNumber = TeldaRia.Tools.getstring(statu)
                };

                var response = await ApiHelper.PostAsync(ApiRoutes.CurrentAccounts.UpdateCitizenNumber, parameter);
                if (!response.Success)
                {
                    // The whole response object is passed to the warning, not only its Message.
                    _tl.ShowWarningMessage(this, Text, response);
                    return;
                }
                _tl.ShowInformationMessage(this, Text, InformationMessage.SaveCompleted);
                // Reuses the refresh handler, which ignores its arguments. Because that handler is
                // async void, it is started here and not awaited.
                btnrefresh_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Looks up the focused account's code through _mdl and calls Add320CariHesap only when
        /// that code is null or empty; if a code already exists, nothing further happens. A failed
        /// add shows result.Sonuc as a warning.
        /// </summary>
        private void btnMikroAktarim_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ZallaNix.TMS.Operasyonlar.mdl_274_SiparisAktarim _mdl = new ZallaNix.TMS.Operasyonlar.mdl_274_SiparisAktarim(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
                CurrentAccountViewModel row = (CurrentAccountViewModel)listGridControl.GetFocusedRow();                
                var WmsCariKod = _mdl.GetErp320CariKod(row.Id);
                if (string.IsNullOrEmpty(WmsCariKod))
                {
                    var result = _mdl.Add320CariHesap(row.Id);
                    if (!result.Basarili)
                    {
                        _tl.ShowWarningMessage(this, Text, result.Sonuc);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Both export formats are delegated to the grid control.
        /// </summary>
        private void btnExcelxls_ItemClick(object sender, ItemClickEventArgs e)
        {
            listGridControl.ExportToXls();
        }

        private void btnExcelxlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            listGridControl.ExportToXlsx();
        }

        /// <summary>
        /// Opens frm201MaturityList for the focused account's Id and Title as a non-modal,
        /// maximized window. The list stays usable and is not reloaded afterwards.
        /// </summary>
        private void btnHizmetVadesi_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var row = (CurrentAccountViewModel)listGridControl.GetFocusedRow();
                frm201MaturityList frm = new frm201MaturityList(row.Id, row.Title);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Requires the black-list flag and a selected row, then opens frm201AddBlackList in add
        /// mode with the row's TMSBlackListId and the CariHesap table name. After the dialog closes
        /// the list is reloaded, which brings the new IsBlackList values into the grid.
        /// </summary>
        private async void btnBlackListAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!_KaraListe)
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.YouAreNotAuthorized);
                    return;
                }

                CurrentAccountViewModel row = (CurrentAccountViewModel)listGridControl.GetFocusedRow();
                if (TeldaRia.Tools.Tamsayi(row.Id) == 0)
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.SelectRowForEdit);
                    return;
                }

                frm201AddBlackList frm = new frm201AddBlackList(row.TMSBlackListId, TeldaRia.Tools.Tamsayi(row.Id), BlackListTableNames.CariHesap);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                frm.Dispose();

                // The inner try reports reload failures separately from failures in the checks and
                // the dialog.
                try
                {
                    Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                    var data = await GetAll();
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
                return;
            }
        }

        /// <summary>
        /// Follows the same flow as btnBlackListAdd; the extra true argument opens the same form
        /// for removal.
        /// </summary>
        private async void btnBlackListDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!_KaraListe)
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.YouAreNotAuthorized);
                    return;
                }

                CurrentAccountViewModel row = (CurrentAccountViewModel)listGridControl.GetFocusedRow();
                if (TeldaRia.Tools.Tamsayi(row.Id) == 0)
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.SelectRowForEdit);
                    return;
                }

                frm201AddBlackList frm = new frm201AddBlackList(row.TMSBlackListId, TeldaRia.Tools.Tamsayi(row.Id), BlackListTableNames.CariHesap, true);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                frm.Dispose();

                try
                {
                    Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                    var data = await GetAll();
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
                return;
            }
        }

        /// <summary>
        /// Both gray-list buttons check only _GriListe and show a fixed warning text when it is
        /// false.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!_GriListe)
            {
                _tl.ShowWarningMessage(this, this.Text, "Gri Liste Giriş Hakkınız Bulunmamaktadır.");
                return;
            }
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!_GriListe)
            {
                _tl.ShowWarningMessage(this, this.Text, "Gri Liste Giriş Hakkınız Bulunmamaktadır.");
                return;
            }
        }

        /// <summary>
        /// Mirrors btnTC with the same 11-character cap and cancel handling, but posts an
        /// UpdateTaxNumberParameterDto to the UpdateTaxNumber route. Its button is visible only
        /// when _VknEkleme is set, yet this handler itself does not check that flag.
        /// </summary>
        private async void btnVkn_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CurrentAccountViewModel row = (CurrentAccountViewModel)listGridControl.GetFocusedRow();
                if (TeldaRia.Tools.Tamsayi(row.Id) == 0)
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.SelectRowForEdit);
                    return;
                }

                XtraInputBoxArgs args = new XtraInputBoxArgs();
                args.Caption = this.Text;
                args.Prompt = "VKN";
                args.DefaultButtonIndex = 0;

                TextEdit editor = new TextEdit();
                editor.Properties.MaxLength = 11;
                args.Editor = editor;
                var statu = XtraInputBox.Show(args);
                if (statu == null)
                {
                    return;
                }

                var parameter = new UpdateTaxNumberParameterDto
                {
                    CreatedBy = TeldaRia.Utilities.Oturum.o.session.userid,
                    CurrentAccountId = row.Id,
                    TaxNumber = TeldaRia.Tools.getstring(statu)
                };

                var response = await ApiHelper.PostAsync(ApiRoutes.CurrentAccounts.UpdateTaxNumber, parameter);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response);
                    return;
                }
                _tl.ShowInformationMessage(this, Text, InformationMessage.SaveCompleted);
                btnrefresh_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
    }
}
