/*
 * Edits the vehicle, driver, supplier and referral details of an existing despatch and posts the
 * change to the API. The constructor only stores the incoming TMSDespatchEditingRequest. Load then
 * reads the menu parameters, fills the tax office and vehicle type lookups, and calls GetById to
 * copy the current records into the editors. While the user edits, Leave handlers on the plate and
 * tax number fields look records up synchronously and refill the fields that depend on them, and
 * each editor's Tag keeps the id of the record it shows. The Onayla button checks the fields in a
 * fixed order, builds a new request from the editors and posts it. On success the server's reply
 * replaces the stored request, which the caller can read through GetEditingRequest, and the form
 * closes.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using Newtonsoft.Json;
using Reel.Core;
using Reel.Core.Constants;
using Reel.Core.Entities;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using Reel.Entities.ViewModels.DriverViewModels;
using Reel.Entities.ViewModels.RecommendationVehicleViewModels;
using Reel.Entities.ViewModels.TaxOfficeViewModels;
using ZallaNix.Sistem.Operasyonlar;
using static JalmeRia.Params;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;


namespace BririLix.TMS.Operasyon
{
    public partial class frm_241_SeferDegistir : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Değişkenler
        public int _tmsDespatchId;
        /// <summary>
        /// Passed to MenuParametreleri in SetParameters to pick the parameter list for this form.
        /// </summary>
        private int _menuNo = 241;
        private bool _loadData = false;
        /// <summary>
        /// Referral record for the plate currently shown. GetById and txtAracPlaka_Leave replace it
        /// with the lookup result, which may be null. btnRezerveEt writes the edited referral
        /// fields into it and sends it, so any values from the lookup that the form doesn't edit go
        /// with the save.
        /// </summary>
        private Reel.Entities.ViewModels.RecommendationVehicleViewModels.RecommendationSelectViewModel _recommendation;
        private List<Reel.Entities.Enums.VehicleWorkingTypesEnum> _vehicleWorkingTypes;
        /// <summary>
        /// Set only by gridLookupAracTipi_EditValueChanged. It decides whether btnRezerveEt checks
        /// the trailer fields and whether it sends the trailer and its owner or sends null for
        /// both.
        /// </summary>
        private bool _trailerIsRequired;
        public mdlparametreler _mdlparametreler;
        private BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Holds the request given to the constructor, whose ids, plates and citizen number GetById
        /// uses. After a successful save it is replaced by the request the server returns.
        /// </summary>
        private TMSDespatchEditingRequest _tMSDespatchEditingRequest;
        public TMSDespatchEditingRequest GetEditingRequest => _tMSDespatchEditingRequest;
        /// <summary>
        /// Menu parameter 20318, found by SetParameters. When its sonuc converts to false, the name
        /// editors are unlocked for manual typing. Every Leave handler that reads it depends on
        /// Load having run SetParameters first.
        /// </summary>
        Parametre prmtcvkn;
        #endregion

        #region Contructors
        /// <summary>
        /// Only stores state and creates helpers; every API call waits until Load.
        /// </summary>
        public frm_241_SeferDegistir(TMSDespatchEditingRequest tMSDespatchEditingRequest)
        {
            InitializeComponent();

            // Keeps F10 from activating the ribbon menu.
            ribbon.Manager.UseF10KeyForMenu = false;
            _tl = new BririLix.Sistem.Tools();
            _tMSDespatchEditingRequest = tMSDespatchEditingRequest;
            _recommendation = new RecommendationSelectViewModel();
            _vehicleWorkingTypes = new List<Reel.Entities.Enums.VehicleWorkingTypesEnum>();
            // Built from the current session; SetParameters reads the menu parameters through it.
            _mdlparametreler = new mdlparametreler(Utilities.Oturum.o, Utilities.Oturum.o.session);
        }
        #endregion

        #region Events
        /// <summary>
        /// The steps run in a fixed order. SetParameters must come before any Leave handler that
        /// reads prmtcvkn. Both lookups are awaited before GetById so that its SetEditValue calls
        /// find the tax office and vehicle type ids in lists that are already filled.
        /// </summary>
        private async void frm_241_SeferDegistir_Load(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // The designer already hides this row. gridLookupAracTipi_EditValueChanged is what
            // shows the trailer rows again, for the two vehicle type ids it checks.
            lytDorsePlaka.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            SetParameters();
            gridLookupTaxOffice.Init(this);
            await gridLookupTaxOffice.GetTaxOffices();
            gridLookupAracTipi.Init(this);
            await gridLookupAracTipi.GetVehicleTypes(1);

            _loadData = true;

            // Runs synchronously, and each lookup inside it blocks the UI thread until its API
            // call returns.
            GetById();

            _loadData = false;

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Deserializes the JSON in MenuParametreleri(241).Sonuc into a parameter list and picks
        /// number 20318. If its sonuc converts to false, the name editors for the supplier, vehicle
        /// owner, trailer owner and driver become editable. If it converts to true, they keep the
        /// state the designer gave them.
        /// </summary>
        public void SetParameters()
        {
            List<Parametre> parameters = JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(_menuNo).Sonuc);
            prmtcvkn = parameters.Find(x => (int)x.parametreno == 20318);

            if (!prmtcvkn.sonuc.getbool())
            {
                txtSupplierFirstName.ReadOnly = false;
                txtSupplierLastName.ReadOnly = false;
                txtSupplierFirstName.Enabled=true;
                txtSupplierLastName.Enabled = true;
                txtVehicleCurrentFirstName.ReadOnly = false;
                txtVehicleCurrentLastName.ReadOnly = false;
                txtVehicleCurrentFirstName.Enabled = true;
                txtVehicleCurrentLastName.Enabled = true;
                txtTrailerCurrentFirstName.ReadOnly = false;
                txtTrailerCurrentLastName.ReadOnly = false;
                txtTrailerCurrentFirstName.Enabled = true;
                txtTrailerCurrentLastName.Enabled = true;
                txtDriverName.ReadOnly = false;
                txtDriverLastName.ReadOnly = false;
                txtDriverName.Enabled = true;
                txtDriverLastName.Enabled = true;
            }
        }
        /// <summary>
        /// Fills the form from the request in a fixed sequence: supplier, vehicle and its owner,
        /// trailer and its owner, driver, then referral. When a lookup returns null, that block's
        /// editors keep their current values. If any call throws, the error text is shown and the
        /// remaining blocks are skipped.
        /// </summary>
        private void GetById()
        {
            try
            {
                // The supplier comes from the request's CurrentAccountId, not from a tax number.
                CurrentAccountSelectViewModel currentAccount = GetByCurrentAccountId(_tMSDespatchEditingRequest.CurrentAccountId);
                if (currentAccount != null)
                {
                    // The Tag carries the account id. btnRezerveEt reads it back with Tamsayi as
                    // CurrentAccount.Id.
                    txtTaxNumberSupplier.Tag = currentAccount.Id;
                    txtTaxNumberSupplier.Text = currentAccount.TaxNumber;
                    txtCitizenNumber.Text = currentAccount.CitizenNumber;
                    txtSupplierFirstName.Text = currentAccount.Title;
                    txtSupplierLastName.Text = currentAccount.Title2;
                    gridLookupTaxOffice.SetEditValue(currentAccount.TaxOfficeID);
                    txtSupplierTel.Text = currentAccount.PhoneNumber;
                    txtSupplierEposta.Text = currentAccount.Email;
                   
                }

                // The vehicle is found by the request's plate. Its owner is then loaded through
                // the vehicle's own CurrentAccountId.
                Vehicle vehicle = GetByPlateNumber(_tMSDespatchEditingRequest.PlateNumber);
                if (vehicle != null)
                {
                    txtAracPlaka.Tag = vehicle.Id;
                    txtAracPlaka.Text = vehicle.PlateNumber;
                    // Selecting the type here is what can make the trailer rows visible and set
                    // _trailerIsRequired, through the EditValueChanged handler.
                    gridLookupAracTipi.SetEditValue(vehicle.VehicleTypeId);
                    CurrentAccountSelectViewModel vehicleCurrentAccount = GetByCurrentAccountId(vehicle.CurrentAccountId);
                    if (vehicleCurrentAccount != null)
                    {
                        txtVehicleCurrentTaxNumber.Tag = vehicleCurrentAccount.Id;
                        txtVehicleCurrentTaxNumber.Text = vehicleCurrentAccount.TaxNumber;
                        txtVehicleCurrentFirstName.Text = vehicleCurrentAccount.Title;
                        txtVehicleCurrentLastName.Text = vehicleCurrentAccount.Title2;
                    }
                }

                // A TrailerId of 0 or less means the despatch has no trailer, so the trailer
                // editors stay empty. Otherwise the Tag takes the request's trailer id, and the
                // plate text is used for the lookup that follows.
                if (_tMSDespatchEditingRequest.TrailerId > 0)
                {
                    txtDorsePlaka.Tag = _tMSDespatchEditingRequest.TrailerId;
                    txtDorsePlaka.Text = _tMSDespatchEditingRequest.TrailerPlateNumber;

                    Trailer trailer = GetTrailerByPlateNumber(txtDorsePlaka.Text);
                    if (trailer != null)
                    {
                        // Skips the owner lookup when the trailer's CurrentAccountId converts to
                        // 0, so no request is made for id 0.
                        if (trailer.CurrentAccountId.Tamsayi() != 0)
                        {
                            CurrentAccountSelectViewModel trailerCurrentAccount = GetByCurrentAccountId(trailer.CurrentAccountId);
                            if (trailerCurrentAccount != null)
                            {
                                txtTrailerTaxNumber.Tag = trailerCurrentAccount.Id;
                                txtTrailerTaxNumber.Text = trailerCurrentAccount.TaxNumber;
                                txtTrailerCurrentFirstName.Text = trailerCurrentAccount.Title;
                                txtTrailerCurrentLastName.Text = trailerCurrentAccount.Title2;
                            }
                        }
                    }
                }

                // The Tag stores Driver.Id, not a person id. btnRezerveEt sends it as
                // model.DriverId, separately from the Person built from the text fields.
                DriverAddViewModel driver = GetDriverByCitizenNumber(_tMSDespatchEditingRequest.DriverCitizenNumber);
                if (driver != null)
                {
                    txtDriverTaxNumber.Tag = driver.Driver.Id;
                    txtDriverTaxNumber.Text = driver.Person.CitizenNumber;
                    txtDriverName.Text = driver.Person.FirstName;
                    txtDriverLastName.Text = driver.Person.LastName;
                    txtDriverTel.Text = driver.Person.PhoneNumber;
                }

                // Uses the plate text as now shown, which the vehicle lookup above may have
                // replaced with the stored PlateNumber. A null result is kept, and btnRezerveEt
                // creates a fresh object in that case.
                RecommendationSelectViewModel recommedation = GetRecommendation(txtAracPlaka.Text);
                _recommendation = recommedation;
                if (recommedation != null)
                {
                    txtReferansName.Text = recommedation.FirstName;
                    txtReferansLastName.Text = recommedation.LastName;
                    txtReferansCompany.Text = recommedation.CompanyName;
                    txtReferansTel.Text = recommedation.PhoneNumber;
                }
            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }

        }

        /// <summary>
        /// Checks run top to bottom. The first empty or invalid field shows a warning, takes the
        /// focus and ends the handler before anything is sent. Once every check passes, it builds
        /// the entities from the editors, taking ids from the Tags, and posts one
        /// TMSDespatchEditingRequest.
        /// </summary>
        private async void btnRezerveEt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Moving focus raises Leave on the editor that had it, so that editor's lookup
                // refills its dependent fields before the checks below read them.
                txtReferansTel.Focus();

                if (string.IsNullOrEmpty(txtTaxNumberSupplier.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Tedarikçi Firma Giriniz!");
                    txtTaxNumberSupplier.Select();
                    return;
                }

                if (string.IsNullOrEmpty(txtSupplierFirstName.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Tedarikçi Firma Unvan Giriniz!");
                    txtSupplierFirstName.Select();
                    return;
                }

                // A lookup whose EditValue converts to 0 counts as nothing selected. This catches
                // the 0 that txtTaxNumberSupplier_Leave sets when no tax office name matches.
                if (gridLookupTaxOffice.EditValue.Tamsayi() == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Vergi Dairesi Seçiniz!");
                    gridLookupTaxOffice.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtSupplierTel.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Tedarikçi Telefon Numarası Giriniz!");
                    txtSupplierTel.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtAracPlaka.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Plaka Giriniz!");
                    txtAracPlaka.Select();
                    return;
                }

                if (gridLookupAracTipi.EditValue.Tamsayi() == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Araç Tipi Seçiniz!");
                    gridLookupAracTipi.Select();
                    return;
                }

                if (string.IsNullOrEmpty(txtVehicleCurrentTaxNumber.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Araç Ruhsat Sahibini Giriniz!");
                    txtVehicleCurrentTaxNumber.Select();
                    return;
                }

                if (string.IsNullOrEmpty(txtVehicleCurrentFirstName.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Araç Ruhsat Sahibi Unvan Giriniz!");
                    txtVehicleCurrentFirstName.Select();
                    return;
                }

                // The trailer fields are checked only when the selected vehicle type requires a
                // trailer. Otherwise they may hold leftover text that is not sent.
                if (_trailerIsRequired)
                {
                    if (string.IsNullOrEmpty(txtDorsePlaka.Text))
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Dorse Plaka Giriniz!");
                        txtDorsePlaka.Select();
                        return;
                    }
                    if (string.IsNullOrEmpty(txtTrailerTaxNumber.Text))
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Dorse Ruhsat Sahibini Giriniz!");
                        txtTrailerTaxNumber.Select();
                        return;
                    }

                    if (string.IsNullOrEmpty(txtTrailerCurrentFirstName.Text))
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Dorse Ruhsat Sahibi Adını Giriniz!");
                        txtTrailerCurrentFirstName.Select();
                        return;
                    }
                }

                if (string.IsNullOrEmpty(txtDriverTaxNumber.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Sürücü T.C. Giriniz!");
                    txtDriverTaxNumber.Select();
                    return;
                }

                if (string.IsNullOrEmpty(txtDriverTel.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Sürücü Telefon Giriniz!");
                    txtDriverTel.Select();
                    return;
                }

                // For missing driver names the focus goes to the TC field, because the names are
                // filled from its lookup and may be read-only.
                if (string.IsNullOrEmpty(txtDriverName.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Sürücü Adını Giriniz!");
                    txtDriverTaxNumber.Select();
                    return;
                }

                if (string.IsNullOrEmpty(txtDriverLastName.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Sürücü Soyadını Giriniz!");
                    txtDriverTaxNumber.Select();
                    return;
                }

                if (string.IsNullOrEmpty(txtReferansName.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Referans Adını Giriniz!");
                    txtReferansName.Select();
                    return;
                }

                if (string.IsNullOrEmpty(txtReferansLastName.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Referans Soyadını Giriniz!");
                    txtReferansLastName.Select();
                    return;
                }

                if (string.IsNullOrEmpty(txtReferansCompany.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Referans Firma Giriniz!");
                    txtReferansCompany.Select();
                    return;
                }

                if (string.IsNullOrEmpty(txtReferansTel.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Referans Telefon No Giriniz!");
                    txtReferansTel.Select();
                    return;
                }

                // The mask on this editor has four groups of 3, 3, 2 and 2 digits separated by
                // dashes. A full entry like 5xx-xxx-xx-xx passes the first check, and removing the
                // dashes leaves 3+3+2+2 = 10 digits. A partial entry such as 5xx-xx leaves 5
                // digits and fails the length check.
                if (!txtReferansTel.Text.StartsWith("5"))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Referans Telefon Numarası 5XX İle Başlamalıdır!");
                    txtReferansTel.Focus();
                    return;
                }

                if (txtReferansTel.Text.Replace("-", "").Length != 10)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Referans Telefon Numarası 5XX-XXX-XX-XX formatında olmalıdır!");
                    txtReferansTel.Focus();
                    return;
                }


                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                // Disabling the button prevents a second post while the first is awaited. It is
                // turned back on only when the response reports failure; on success the form
                // closes.
                btnRezerveEt.Enabled = false;

                // An Id of 0 comes from a Tag set to 0 when the supplier was taken from the
                // tax-payer lookup rather than an existing account.
                CurrentAccount currentAccount = new CurrentAccount();
                currentAccount.Id = txtTaxNumberSupplier.Tag.Tamsayi();
                currentAccount.TaxNumber = txtTaxNumberSupplier.Text;
                currentAccount.CitizenNumber = txtCitizenNumber.Text;
                currentAccount.Title = txtSupplierFirstName.Text;
                currentAccount.Title2 = txtSupplierLastName.Text;
                currentAccount.TaxOfficeId = gridLookupTaxOffice.EditValue.Tamsayi();
                // Phone numbers are sent as digits only: the masked 3-3-2-2 text becomes one
                // 10-digit string.
                currentAccount.PhoneNumber = txtSupplierTel.Text.Replace("-", "").getstring();
                currentAccount.Email = txtSupplierEposta.Text;

                Vehicle vehicle = new Vehicle();
                vehicle.Id = txtAracPlaka.Tag.Tamsayi();
                vehicle.PlateNumber = txtAracPlaka.Text;
                vehicle.VehicleTypeId = gridLookupAracTipi.EditValue.Tamsayi();

                CurrentAccount vehicleCurrentAccount = new CurrentAccount();
                vehicleCurrentAccount.Id = txtVehicleCurrentTaxNumber.Tag.Tamsayi();
                vehicleCurrentAccount.TaxNumber = txtVehicleCurrentTaxNumber.Text;
                vehicleCurrentAccount.Title = txtVehicleCurrentFirstName.Text;
                vehicleCurrentAccount.Title2 = txtVehicleCurrentLastName.Text;

                // The trailer and its owner are always built, but they are attached to the model
                // only when _trailerIsRequired is set.
                Trailer trailer = new Trailer();
                trailer.Id = txtDorsePlaka.Tag.Tamsayi();
                trailer.PlateNumber = txtDorsePlaka.Text;

                CurrentAccount trailerCurrentAccount = new CurrentAccount();
                trailerCurrentAccount.Id = txtTrailerTaxNumber.Tag.Tamsayi();
                trailerCurrentAccount.TaxNumber = txtTrailerTaxNumber.Text;
                trailerCurrentAccount.Title = txtTrailerCurrentFirstName.Text;
                trailerCurrentAccount.Title2 = txtTrailerCurrentLastName.Text;

                Reel.Entities.Concrete.Person person = new Reel.Entities.Concrete.Person();

                person.CitizenNumber = txtDriverTaxNumber.Text;
                person.FirstName = txtDriverName.Text;
                person.LastName = txtDriverLastName.Text;
                person.PhoneNumber = txtDriverTel.Text.Replace("-", "").getstring();

                // This is null when no referral exists for the plate, so a new one is created to
                // carry the typed values.
                if (_recommendation == null)
                {
                    _recommendation = new RecommendationSelectViewModel();
                }

                _recommendation.FirstName = txtReferansName.Text;
                _recommendation.LastName = txtReferansLastName.Text;
                _recommendation.PhoneNumber = txtReferansTel.Text.Replace("-", "").getstring();
                _recommendation.CompanyName = txtReferansCompany.Text;

                // A new request is built instead of editing the stored one. Only TMSDespatchId is
                // copied over, and CreatedBy is the session's user id.
                TMSDespatchEditingRequest model = new TMSDespatchEditingRequest();
                model.TMSDespatchId = _tMSDespatchEditingRequest.TMSDespatchId;
                model.CreatedBy = Utilities.Oturum.o.session.userid;
                model.CurrentAccount = currentAccount;
                model.Vehicle = vehicle;
                model.VehicleCurrentAccount = vehicleCurrentAccount;
                if (_trailerIsRequired)
                {
                    model.Trailer = trailer;
                    model.TrailerCurrentAccount = trailerCurrentAccount;
                }
                else
                {
                    model.Trailer = null;
                    model.TrailerCurrentAccount = null;
                }
                model.Person = person;
                model.DriverId = txtDriverTaxNumber.Tag.Tamsayi();
                model.Recommendation = _recommendation;

                // On failure the response goes to the warning box, the button becomes usable
                // again, and the form stays open with the user's input.
                Result response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.EditingDespatch, model);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, response);
                    btnRezerveEt.Enabled = true;
                    return;
                }

                // On success, response.Message holds a serialized DataResult. Its Data becomes the
                // stored request that GetEditingRequest returns after the form closes.
                TMSDespatchEditingRequest data = JsonConvert.DeserializeObject<DataResult<TMSDespatchEditingRequest>>(response.Message).Data;
                _tMSDespatchEditingRequest = data;

                _tl.ShowInformationMessage(this, this.Text, Reel.Core.Constants.Messages.InformationMessage.SaveCompleted);
                this.Close();
            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        private void txtTaxNumberSupplier_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private async Task VehicleCurrentGetTaxPayer()
        {

            try
            {
                if (txtVehicleCurrentTaxNumber.Text.Length < 10)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Vergi No / T.C. No minimum 10 karakter olmalıdır!");
                    txtVehicleCurrentTaxNumber.Focus();
                    return;
                }

                var response = await ApiHelper.GetByIdAsync(ApiRoutes.Einvoice.GetCompanyInfo, txtVehicleCurrentTaxNumber.Text);

                if (!response.Success)
                {
                    _tl.ShowErrorMessage(this, this.Text, response);
                    return;
                }

                CompanyInfoResponse vehicleCurrent = JsonConvert.DeserializeObject<DataResult<CompanyInfoResponse>>(response.Message).Data;

                List<TaxOfficeGridLookupViewModel> taxOfficeList = (List<TaxOfficeGridLookupViewModel>)gridLookupTaxOffice.DataSource;
                txtVehicleCurrentTaxNumber.Text = vehicleCurrent.TaxNumber;

                if (vehicleCurrent.Title == string.Empty)
                {
                    txtVehicleCurrentFirstName.Text = vehicleCurrent.FirstName;
                    txtVehicleCurrentLastName.Text = vehicleCurrent.LastName;
                }
                else
                {
                    txtVehicleCurrentFirstName.Text = vehicleCurrent.FirstName;
                    txtVehicleCurrentLastName.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {

                _tl.ShowWarningMessage(this, this.Text, ex.ToString());
            }
        }

        private async Task DriverCurrentGetTaxPayer()
        {
            try
            {
                if (txtDriverTaxNumber.Text.Length != 11)
                {
                    _tl.ShowWarningMessage(this, this.Text, "T.C. No minimum 11 karakter olmalıdır!");
                    txtDriverTaxNumber.Focus();
                    return;
                }
                var response = await ApiHelper.GetByIdAsync(ApiRoutes.Einvoice.GetCompanyInfo, txtDriverTaxNumber.Text);

                if (!response.Success)
                {
                    _tl.ShowErrorMessage(this, this.Text, response);
                    return;
                }

                CompanyInfoResponse driver = JsonConvert.DeserializeObject<DataResult<CompanyInfoResponse>>(response.Message).Data;

                List<TaxOfficeGridLookupViewModel> taxOfficeList = (List<TaxOfficeGridLookupViewModel>)gridLookupTaxOffice.DataSource;
                txtDriverTaxNumber.ReadOnly = true;
                txtDriverTaxNumber.Text = driver.TaxNumber;

                if (driver.Title == "")
                {
                    txtDriverName.Text = driver.FirstName;
                    txtDriverLastName.Text = driver.LastName;
                }
                else
                {
                    _tl.ShowWarningMessage(this, this.Text, "T.C. No minimum 11 karakter olmalıdır!");
                    txtDriverTaxNumber.Focus();
                }
            }
            catch (Exception ex)
            {
                _tl.ShowWarningMessage(this, this.Text, ex.ToString());
            }
        }
        private void txtDriverTaxNumber_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// _trailerIsRequired is cleared first, then set again only for type ids 1 or 21, which
        /// also show the four trailer rows. Any other id, or none, hides them. Hiding leaves the
        /// trailer text in place, but btnRezerveEt then neither checks it nor sends it.
        /// </summary>
        private void gridLookupAracTipi_EditValueChanged(object sender, EventArgs e)
        {
            _trailerIsRequired = false;
            if (gridLookupAracTipi.EditValue.Tamsayi() == 1 || gridLookupAracTipi.EditValue.Tamsayi() == 21)
            {
                lytDorsePlaka.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutTrailerCitizenNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutTrailerCurrentFirstName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutTrailerCurrentLastName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                _trailerIsRequired = true;
            }
            else
            {
                lytDorsePlaka.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutTrailerCitizenNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutTrailerCurrentFirstName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutTrailerCurrentLastName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            }
        }

        /// <summary>
        /// Runs when focus leaves the supplier tax number. First, when the name editors are
        /// unlocked, it sets the last name rules by length. Then it checks the length, looks for a
        /// local account, falls back to the tax-payer lookup, and writes the result through
        /// SupplierVerileriniYerlestir.
        /// </summary>
        private void txtTaxNumberSupplier_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!prmtcvkn.sonuc.getbool())
                {
                    // An 11-character entry unlocks the last name. Any other length locks it and
                    // clears both name fields before the lookup below can refill them.
                    if (txtTaxNumberSupplier.Text.Length.Tamsayi() == 11)
                    {
                        txtSupplierLastName.ReadOnly = false;
                        txtSupplierLastName.Enabled = true;
                    }
                    else
                    {
                        txtSupplierLastName.ReadOnly = true;
                        txtSupplierLastName.Enabled = false;
                        txtSupplierFirstName.Text = string.Empty;
                        txtSupplierLastName.Text = string.Empty;
                    }
                }

                // Only 10 or 11 characters go on to a lookup. For example, a 9-character entry
                // gets a warning and refocus, and the names cleared above stay empty.
                if (txtTaxNumberSupplier.Text.Length != 10 && txtTaxNumberSupplier.Text.Length != 11)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Vergi No 10 veya 11 karakter olmalıdır!");
                    txtTaxNumberSupplier.Focus();
                    return;
                }

                // GetByTaxNumber returns null both when no account exists and when the call fails.
                // Either way the tax-payer lookup is tried next.
                CurrentAccount currentAccount = GetByTaxNumber(txtTaxNumberSupplier.Text);

                if (currentAccount == null)
                {
                    CompanyInfoResponse vHesapBilgileri = GetByTaxPayer(txtTaxNumberSupplier.Text);

                    if (vHesapBilgileri != null)
                    {
                        string ad = string.Empty;
                        string soyad = string.Empty;
                        int vergi_dairesi = 0;
                        string eposta = string.Empty;

                        // With no address in the lookup result, the tax office stays 0 and the
                        // email stays empty.
                        if (vHesapBilgileri.Adres.Count > 0)
                        {
                            List<TaxOfficeGridLookupViewModel> taxOfficeList = (List<TaxOfficeGridLookupViewModel>)gridLookupTaxOffice.DataSource;
                            // Strips two suffixes, then uppercases and trims before comparing with
                            // list names that are uppercased and trimmed too. For example, "X VD.
                            // BAŞKANLIĞI" becomes "X". Replace is case-sensitive, so only these
                            // exact spellings are stripped.
                            string taxoffice = vHesapBilgileri.Adres.First().TaxSchemeName.getstring().Replace("MÜD.", "").Replace("VD. BAŞKANLIĞI", "").ToUpper().Trim();
                            TaxOfficeGridLookupViewModel vd = taxOfficeList.Find(x => x.Name.ToUpper().Trim() == taxoffice);
                            if (vd != null)
                            {
                                // When no name matches, vergi_dairesi stays 0. The lookup is then
                                // set to 0, and btnRezerveEt asks for a tax office.
                                vergi_dairesi = vd.Id;
                            }

                            CompanyAdres adres = vHesapBilgileri.Adres[0];
                            string sokak = adres.Street??"";
                            eposta =adres.ElectronicMail;
                        }





                        // An empty Title means a person, so first and last names are used.
                        // Otherwise the title fills the first field and the last name stays empty.
                        if (string.IsNullOrEmpty(vHesapBilgileri.Title))
                        {
                            ad = vHesapBilgileri.FirstName;
                            soyad = vHesapBilgileri.LastName;
                        }
                        else
                        {
                            ad = vHesapBilgileri.Title;
                        }

                        // Id 0 marks a supplier with no local account yet. The tax number goes
                        // into both the tax and citizen number fields, and the phone is left
                        // empty.
                        SupplierVerileriniYerlestir(0, ad, soyad, vHesapBilgileri.TaxNumber, vHesapBilgileri.TaxNumber, eposta, string.Empty, vergi_dairesi);
                    }
                }
                else
                {
                    // A matching local account fills every field, including the phone and tax
                    // office it already holds.
                    SupplierVerileriniYerlestir(currentAccount.Id, currentAccount.Title, currentAccount.Title2, currentAccount.TaxNumber, currentAccount.CitizenNumber, currentAccount.Email, currentAccount.PhoneNumber, currentAccount.TaxOfficeId);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowWarningMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Makes a synchronous GET by tax or citizen number. If the response reports no success, it
        /// returns null. Otherwise it deserializes Message as a DataResult and returns Data, which
        /// can still be null. The lookup helpers below follow the same pattern with other routes.
        /// </summary>
        private CurrentAccount GetByTaxNumber(string taxNumber)
        {
            var response = ApiHelper.GetById(ApiRoutes.CurrentAccounts.GetByTaxCitizenNumber, taxNumber);

            if (!response.Success)
                return null;

            CurrentAccount data = JsonConvert.DeserializeObject<DataResult<CurrentAccount>>(response.Message).Data;
            return data;
        }
        /// <summary>
        /// Loads one account by id. GetById and the vehicle and trailer handlers use it to resolve
        /// an owner from a CurrentAccountId.
        /// </summary>
        private CurrentAccountSelectViewModel GetByCurrentAccountId(int currentAccountId)
        {
            var response = ApiHelper.GetById(ApiRoutes.CurrentAccounts.GetById, currentAccountId);

            if (!response.Success)
                return null;

            CurrentAccountSelectViewModel data = JsonConvert.DeserializeObject<DataResult<CurrentAccountSelectViewModel>>(response.Message).Data;
            return data;
        }
        /// <summary>
        /// Asks the Einvoice company info route about a tax or citizen number. The result is used
        /// when no local account or driver matches.
        /// </summary>
        private CompanyInfoResponse GetByTaxPayer(string taxNumber)
        {
            var response = ApiHelper.GetById(ApiRoutes.Einvoice.GetCompanyInfo, taxNumber);

            if (!response.Success)
                return null;

            CompanyInfoResponse data = JsonConvert.DeserializeObject<DataResult<CompanyInfoResponse>>(response.Message).Data;
            return data;
        }
        /// <summary>
        /// Writes one supplier into the editors. The Tag gets the account id, or 0 for a tax-payer
        /// result, so btnRezerveEt can tell an existing account from one taken from the lookup.
        /// </summary>
        private void SupplierVerileriniYerlestir(int currentAccountId, string title, string title2, string taxNumber, string citizenNumber,string eposta, string phoneNumber, int taxOfficeId)
        {
            txtTaxNumberSupplier.Tag = currentAccountId;
            txtTaxNumberSupplier.Text = taxNumber;
            txtCitizenNumber.Text = citizenNumber;
            txtSupplierFirstName.Text = title;
            txtSupplierLastName.Text = title2;
            txtSupplierEposta.Text = eposta;
            txtSupplierTel.Text = phoneNumber;
            gridLookupTaxOffice.SetEditValue(taxOfficeId);
        }


        /// <summary>
        /// An empty plate is refused. Otherwise the vehicle is looked up. A match supplies the id,
        /// the stored plate text, the owner's names and the vehicle type. No match clears the owner
        /// fields, sets the Tag to 0 and clears the type. Finally the referral for the plate fills
        /// or clears the four referral editors.
        /// </summary>
        private async void txtAracPlaka_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtAracPlaka.Text))
            {
                _tl.ShowWarningMessage(this, this.Text, "Plaka Giriniz!");
                txtAracPlaka.Focus();
                return;
            }
            // This is replaced by the lookup result below. If the lookup returns null, the form
            // keeps no referral from an earlier plate.
            _recommendation = new RecommendationSelectViewModel();
            Vehicle arac = GetByPlateNumber(txtAracPlaka.Text);

            if (arac != null)
            {
                txtAracPlaka.Tag = arac.Id;
                txtAracPlaka.Text = arac.PlateNumber;

                CurrentAccountSelectViewModel currentAccount = GetByCurrentAccountId(arac.CurrentAccountId);
                if (currentAccount != null)
                {
                    txtVehicleCurrentTaxNumber.Text = currentAccount.TaxNumber;
                    txtVehicleCurrentFirstName.Text = currentAccount.Title;
                    txtVehicleCurrentLastName.Text = currentAccount.Title2;
                }

                gridLookupAracTipi.SetEditValue(arac.VehicleTypeId);
            }
            else
            {
                txtAracPlaka.Tag = 0;
                txtVehicleCurrentTaxNumber.Text = string.Empty;
                txtVehicleCurrentFirstName.Text = string.Empty;
                txtVehicleCurrentLastName.Text = string.Empty;
                // Clearing the type goes through the same EditValueChanged handler, so a missing
                // vehicle also hides the trailer rows.
                gridLookupAracTipi.SetEditValue(null);
            }

            RecommendationSelectViewModel recommedation = GetRecommendation(txtAracPlaka.Text);
            _recommendation = recommedation;
            if (recommedation != null)
            {
                txtReferansName.Text = recommedation.FirstName;
                txtReferansLastName.Text = recommedation.LastName;
                txtReferansCompany.Text = recommedation.CompanyName;
                txtReferansTel.Text = recommedation.PhoneNumber;
            }
            else
            {
                txtReferansName.Text = string.Empty;
                txtReferansLastName.Text = string.Empty;
                txtReferansCompany.Text = string.Empty;
                txtReferansTel.Text = string.Empty;
            }
        }
        private Vehicle GetByPlateNumber(string plateNumber)
        {
            var response = ApiHelper.GetById(ApiRoutes.Vehicles.GetByPlateNumber, plateNumber);

            if (!response.Success)
                return null;

            Vehicle data = JsonConvert.DeserializeObject<DataResult<Vehicle>>(response.Message).Data;
            return data;
        }
        /// <summary>
        /// The referral is keyed by plate, so it always follows whichever plate is in txtAracPlaka.
        /// </summary>
        private RecommendationSelectViewModel GetRecommendation(string plateNumber)
        {
            var response = ApiHelper.GetById(ApiRoutes.Vehicles.GetRecommendationByPlateNumber, plateNumber);

            if (!response.Success)
                return null;

            RecommendationSelectViewModel data = JsonConvert.DeserializeObject<DataResult<RecommendationSelectViewModel>>(response.Message).Data;
            return data;
        }

        private Trailer GetTrailerByPlateNumber(string plateNumber)
        {
            var response = ApiHelper.GetById(ApiRoutes.Trailers.GetByPlateNumber, plateNumber);

            if (!response.Success)
                return null;

            Trailer data = JsonConvert.DeserializeObject<DataResult<Trailer>>(response.Message).Data;
            return data;
        }
        private DriverAddViewModel GetDriverByCitizenNumber(string citizenNumber)
        {
            var response = ApiHelper.GetById(ApiRoutes.Drivers.GetByCitizenNumber, citizenNumber);

            if (!response.Success)
                return null;

            DriverAddViewModel data = JsonConvert.DeserializeObject<DataResult<DriverAddViewModel>>(response.Message).Data;
            return data;
        }
        /// <summary>
        /// An empty trailer plate is refused. A matching trailer sets its id in the Tag and loads
        /// its owner by the trailer's CurrentAccountId. No match clears the owner fields and sets
        /// their Tag to 0.
        /// </summary>
        private void txtDorsePlaka_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtDorsePlaka.Text))
            {
                _tl.ShowWarningMessage(this, this.Text, "Dorse Plaka Giriniz!");
                txtDorsePlaka.Focus();
                return;
            }

            Trailer trailer = GetTrailerByPlateNumber(txtDorsePlaka.Text);

            if (trailer != null)
            {
                txtDorsePlaka.Tag = trailer.Id;
                txtDorsePlaka.Text = trailer.PlateNumber;

                CurrentAccountSelectViewModel currentAccount = GetByCurrentAccountId(trailer.CurrentAccountId);
                if (currentAccount != null)
                {
                    txtTrailerTaxNumber.Tag = currentAccount.Id;
                    txtTrailerTaxNumber.Text = currentAccount.TaxNumber;
                    txtTrailerCurrentFirstName.Text = currentAccount.Title;
                    txtTrailerCurrentLastName.Text = currentAccount.Title2;
                }
            }
            else
            {
                txtTrailerTaxNumber.Tag = 0;
                txtTrailerTaxNumber.Text = string.Empty;
                txtTrailerCurrentFirstName.Text = string.Empty;
                txtTrailerCurrentLastName.Text = string.Empty;
            }
        }

        /// <summary>
        /// The TC must be exactly 11 characters before any lookup. A known driver fills the names,
        /// the phone and a Tag of Driver.Id. Otherwise the tax-payer lookup fills only the names,
        /// with Tag 0, and the phone is cleared for the user to type.
        /// </summary>
        private void txtDriverTaxNumber_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtDriverTaxNumber.Text))
            {
                _tl.ShowWarningMessage(this, this.Text, "Sücücü T.C. Giriniz!");
                txtDriverTaxNumber.Focus();
                return;
            }

            if (txtDriverTaxNumber.Text.Length != 11)
            {
                _tl.ShowWarningMessage(this, this.Text, "Sücücü T.C. karakter olmalıdır!");
                txtDriverTaxNumber.Focus();
                return;
            }

            DriverAddViewModel driver = GetDriverByCitizenNumber(txtDriverTaxNumber.Text);

            if (driver != null)
            {
                txtDriverTaxNumber.Tag = driver.Driver.Id;
                txtDriverName.Text = driver.Person.FirstName;
                txtDriverLastName.Text = driver.Person.LastName;
                txtDriverTel.Text = driver.Person.PhoneNumber;
            }
            else
            {
                CompanyInfoResponse turkKep = GetByTaxPayer(txtDriverTaxNumber.Text);
                txtDriverTaxNumber.Tag = 0;
                if (turkKep != null)
                {
                    txtDriverName.Text = turkKep.FirstName;
                    txtDriverLastName.Text = turkKep.LastName;
                    txtDriverTel.Text = string.Empty;
                }
                else
                {
                    txtDriverName.Text = string.Empty;
                    txtDriverLastName.Text = string.Empty;
                    txtDriverTel.Text = string.Empty;
                }
            }
            // The names are locked first and unlocked again when the parameter converts to false.
            // The end result is that they are read-only only when the parameter is true.
            txtDriverName.ReadOnly = true;
            txtDriverLastName.ReadOnly = true;
            if (!prmtcvkn.sonuc.getbool())
            {
                txtDriverName.ReadOnly = false;
                txtDriverLastName.ReadOnly = false;
            }
            
        }

        /// <summary>
        /// Same lookup chain as the supplier field, but for the vehicle owner. When the name
        /// editors are unlocked, a 10-character number locks the last name and any other length
        /// unlocks it. The Tag and names are cleared before the lookups, so a failed lookup leaves
        /// nothing from the previous owner.
        /// </summary>
        private void txtVehicleCurrentTaxNumber_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!prmtcvkn.sonuc.getbool())
                {
                    if (txtVehicleCurrentTaxNumber.Text.Length.Tamsayi() == 10)
                    {
                        txtVehicleCurrentLastName.ReadOnly = true;
                        txtVehicleCurrentLastName.Enabled = false;
                    }
                    else
                    {
                        txtVehicleCurrentLastName.ReadOnly = false;
                        txtVehicleCurrentLastName.Enabled = true;
                    }
                }

                if (string.IsNullOrEmpty(txtVehicleCurrentTaxNumber.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Ruhsat Sahibini Giriniz!");
                    txtVehicleCurrentTaxNumber.Focus();
                    return;
                }

                txtVehicleCurrentTaxNumber.Tag = 0;
                txtVehicleCurrentFirstName.Text = string.Empty;
                txtVehicleCurrentLastName.Text = string.Empty;

                CurrentAccount vehicleCurrentAccount = GetByTaxNumber(txtVehicleCurrentTaxNumber.Text);
                if (vehicleCurrentAccount == null)
                {
                    txtVehicleCurrentTaxNumber.Tag = 0;
                    if (string.IsNullOrEmpty(txtVehicleCurrentTaxNumber.Text))
                    {
                        txtVehicleCurrentFirstName.Text = string.Empty;
                        txtVehicleCurrentLastName.Text = string.Empty;
                        return;
                    }
                    else
                    {
                        CompanyInfoResponse turkKep = GetByTaxPayer(txtVehicleCurrentTaxNumber.Text);
                        if (turkKep != null)
                        {
                            // An empty Title means a person, so first and last names are used.
                            // Otherwise the title goes into the first field and the last name is
                            // emptied.
                            if (string.IsNullOrEmpty(turkKep.Title))
                            {
                                txtVehicleCurrentFirstName.Text = turkKep.FirstName;
                                txtVehicleCurrentLastName.Text = turkKep.LastName;
                            }
                            else
                            {
                                txtVehicleCurrentFirstName.Text = turkKep.Title;
                                txtVehicleCurrentLastName.Text = string.Empty;
                            }
                        }
                        else
                        {
                            txtVehicleCurrentFirstName.Text = string.Empty;
                            txtVehicleCurrentLastName.Text = string.Empty;
                        }
                    }
                }
                else
                {
                    // An existing local account supplies the id kept in the Tag, which
                    // btnRezerveEt sends as the owner's Id.
                    txtVehicleCurrentTaxNumber.Tag = vehicleCurrentAccount.Id;
                    txtVehicleCurrentFirstName.Text = vehicleCurrentAccount.Title;
                    txtVehicleCurrentLastName.Text = vehicleCurrentAccount.Title2;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Accepts characters char.IsNumber treats as numeric, plus code 8 (backspace). Every other
        /// key is marked handled so the editor ignores it. Together with MaxLength 11 from the
        /// designer, this limits typed input to digits.
        /// </summary>
        private void txtVehicleCurrentTaxNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same key filter as the vehicle owner field, for the trailer owner's tax number.
        /// </summary>
        private void txtTrailerTaxNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same key filter, for the supplier's tax number.
        /// </summary>
        private void txtTaxNumberSupplier_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Mirrors the vehicle owner handler for the trailer owner: the same length rule for the
        /// last name and the same lookup order. The names are overwritten only when a lookup branch
        /// runs, and the Tag becomes 0 when no local account matches.
        /// </summary>
        private void txtTrailerTaxNumber_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!prmtcvkn.sonuc.getbool())
                {
                    if (txtTrailerTaxNumber.Text.Length.Tamsayi() == 10)
                    {
                        txtTrailerCurrentLastName.ReadOnly = true;
                        txtTrailerCurrentLastName.Enabled = false;
                    }
                    else
                    {
                        txtTrailerCurrentLastName.ReadOnly = false;
                        txtTrailerCurrentLastName.Enabled = true;
                    }
                }

                if (string.IsNullOrEmpty(txtTrailerTaxNumber.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Dorse Ruhsat Sahibini Giriniz!");
                    txtTrailerTaxNumber.Focus();
                    return;
                }

                CurrentAccount trailerCurrentAccount = GetByTaxNumber(txtTrailerTaxNumber.Text);
                if (trailerCurrentAccount == null)
                {
                    txtTrailerTaxNumber.Tag = 0;
                    if (string.IsNullOrEmpty(txtTrailerTaxNumber.Text))
                    {
                        txtTrailerCurrentFirstName.Text = string.Empty;
                        txtTrailerCurrentLastName.Text = string.Empty;
                        return;
                    }
                    else
                    {
                        // When no local account matches, the tax-payer lookup fills the names. A
                        // result with a Title fills only the first field.
                        CompanyInfoResponse turkKep = GetByTaxPayer(txtTrailerTaxNumber.Text);
                        if (turkKep != null)
                        {
                            if (string.IsNullOrEmpty(turkKep.Title))
                            {
                                txtTrailerCurrentFirstName.Text = turkKep.FirstName;
                                txtTrailerCurrentLastName.Text = turkKep.LastName;
                            }
                            else
                            {
                                txtTrailerCurrentFirstName.Text = turkKep.Title;
                                txtTrailerCurrentLastName.Text = string.Empty;
                            }
                        }
                        else
                        {
                            txtTrailerCurrentFirstName.Text = string.Empty;
                            txtTrailerCurrentLastName.Text = string.Empty;
                        }
                    }
                }
                else
                {
                    txtTrailerTaxNumber.Tag = trailerCurrentAccount.Id;
                    txtTrailerCurrentFirstName.Text = trailerCurrentAccount.Title;
                    txtTrailerCurrentLastName.Text = trailerCurrentAccount.Title2;
                }
            }
            catch (Exception ex)
            {

            }
        }

        #endregion
    }
}
