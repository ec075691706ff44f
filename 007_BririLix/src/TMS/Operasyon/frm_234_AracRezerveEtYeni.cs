/*
 * Collects the supplier, vehicle, registration owner, optional trailer, driver, referral and price
 * data for one vehicle request, then posts it as an assigned request. Leaving a key field runs a
 * lookup that fills the fields that depend on it. Each lookup checks the local record first and
 * falls back to company info, and stores the matched record's Id in the field's Tag, or 0 when
 * nothing matched. The save handler reads those Tags back as entity Ids. Load must call
 * SetParameters before any Leave handler runs, because those handlers read prmtcvkn. The vehicle
 * type decides _trailerIsRequired, which controls both trailer visibility and whether trailer data
 * is sent.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using Newtonsoft.Json;
using System;
using Reel.Core.Utilities.Results;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Reel.Core.Constants;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.ViewModels.TaxOfficeViewModels;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSVehicleRequests;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using Reel.Entities.ViewModels.DriverViewModels;
using Reel.Entities.ViewModels.RecommendationVehicleViewModels;
using Reel.Entities.ViewModels.VehicleViewModels;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.API.Modules;
using Reel.Entities.Dtos.TMSDespatches;
using BririLix.SharedForms;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Messages = Reel.Core.Constants.Messages;

namespace BririLix.TMS.Operasyon
{
    public partial class frm_234_AracRezerveEtYeni : RibbonForm
    {

        /// <summary>
        /// Settings DTO sent unchanged as model.Parameter on save. It starts as an empty instance
        /// and is replaced only when GetParameters succeeds.
        /// </summary>
        private Reel.Entities.Dtos.TMSVehicleRequests.TMSVehicleRequestSelectDto _parameter;
        /// <summary>
        /// The request being assigned, passed in by the caller. Its Id and TMSOrders go into the
        /// posted model, so it must not be null when saving.
        /// </summary>
        private Reel.Entities.Dtos.TMSVehicleRequests.TMSVehicleRequestListDto _tMSVehicleRequest;
        /// <summary>
        /// Referral record for the current plate. txtAracPlaka_Leave replaces it with the lookup
        /// result, which can be null, so the save handler recreates it when needed.
        /// </summary>
        private RecommendationSelectViewModel _recommendation;
        /// <summary>
        /// True only while the selected vehicle type is 1 or 21. It makes the trailer plate
        /// mandatory and is the only thing that lets Trailer and TrailerCurrentAccount be sent.
        /// </summary>
        private bool _trailerIsRequired;

        /// <summary>
        /// Menu number used to fetch this screen's menu parameters in SetParameters.
        /// </summary>
        int _menuNo = 234;
        public ZallaNix.Sistem.Operasyonlar.mdlparametreler _mdlparametreler;
        /// <summary>
        /// Menu parameter number 20318, read in SetParameters. When its result is false, the name
        /// fields stay editable and the Leave handlers adjust the last-name fields by number
        /// length.
        /// </summary>
        JalmeRia.Params.Parametre prmtcvkn;


        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Maximum number of days ahead the despatch date may be, taken from parameter 20409. If
        /// that parameter is missing it stays 0, which allows today only.
        /// </summary>
        int _maxGunSayisi = 0;
        /// <summary>
        /// Creates the placeholder recommendation and parameter objects so the later steps never
        /// read null before Load has run. It also builds the parameter module that SetParameters
        /// queries.
        /// </summary>
        public frm_234_AracRezerveEtYeni(string baslik, Reel.Entities.Dtos.TMSVehicleRequests.TMSVehicleRequestListDto tMSVehicleRequest)
        {
            InitializeComponent();
            // Stops F10 from activating the ribbon menu, so the key reaches the editors.
            ribbon.Manager.UseF10KeyForMenu = false;
            _tl = new BririLix.Sistem.Tools();
            _tMSVehicleRequest = tMSVehicleRequest;
            _recommendation = new RecommendationSelectViewModel();

            this.Text = baslik;
            _parameter = new TMSVehicleRequestSelectDto();
            _mdlparametreler = new ZallaNix.Sistem.Operasyonlar.mdlparametreler(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
        }

        /// <summary>
        /// Startup runs in a fixed order: withholding defaults, menu parameters, tax office and
        /// vehicle type lists, request parameters, dates, focus. SetParameters runs before the
        /// first await, so prmtcvkn is set before the form yields and can react to input. The tax
        /// office list must be loaded before txtTaxNumberSupplier_Leave casts its DataSource.
        /// </summary>
        private async void frm_234_AracRezerveEtYeni_Load(object sender, EventArgs e)
        {
            // Fills the rate combo from the TMSWithholdingRates enum and selects its second entry.
            cmbWithholdingRate.Properties.Items.AddEnum<TMSWithholdingRates>();
            cmbWithholdingRate.SelectedIndex = 1;
            // Defaults withholding to yes. IsWithholding_EditValueChanged reacts to this value by
            // showing the rate field and choosing the 70 percent rate.
            IsWithholding.EditValue = YesNoTypes.Evet;
            IsWithholding.SelectedIndex = 2;

            SetParameters();

            gridLookupTaxOffice.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.Standard, false);
            await gridLookupTaxOffice.GetTaxOffices();

            gridLookupAracTipi.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.Standard, false);
            // Loads the vehicle type list that gridLookupAracTipi_EditValueChanged and the save
            // check depend on.
            await gridLookupAracTipi.GetVehicleTypes(1);


            // If this request fails, an error is shown but loading continues, and _parameter stays
            // the empty DTO.
            await GetParameters();

            // Despatch date defaults to today, which passes both date checks on save. The TVZ date
            // starts empty, so the user must set it before saving.
            dtDespatchDate.EditValue = DateTime.Now.Date;
            dtTVZ.EditValue = null;

            txtAracPlaka.Select();
        }

        /// <summary>
        /// Reads this menu's parameters as a JSON list and applies the two settings this form uses.
        /// It is public and synchronous; the Leave handlers read prmtcvkn, so it must run before
        /// them.
        /// </summary>
        public void SetParameters()
        {
            var temp = Newtonsoft.Json.JsonConvert.DeserializeObject<List<JalmeRia.Params.Parametre>>(_mdlparametreler.MenuParametreleri(_menuNo).Sonuc);

            // Find returns null when number 20318 is absent from the list.
            prmtcvkn = temp.Find(x => (int)x.parametreno == 20318);
            // When the flag is false, every owner, supplier and driver name field is opened for
            // typing. When it is true they keep their designer state and are filled by lookups.
            if (!TeldaRia.Tools.getbool(prmtcvkn.sonuc))
            {
                txtSupplierFirstName.ReadOnly = false;
                txtSupplierLastName.ReadOnly = false;
                txtSupplierFirstName.Enabled = true;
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

            // Number 20409 is optional; when it is absent, the day limit keeps its initial 0.
            var MaxGunSayisi = temp.Find(x => (int)x.parametreno == 20409);
            {
                if (MaxGunSayisi != null)
                {

                    // Tamsayi converts the stored result to an int. For example, a result of "3"
                    // makes today through today plus 3 valid despatch dates.
                    _maxGunSayisi = TeldaRia.Tools.Tamsayi(MaxGunSayisi.sonuc);
                }
            }

        }

        /// <summary>
        /// Fetches the request-level parameters from the API and keeps them in _parameter for the
        /// save model. Both an API failure and an exception only show an error and leave the
        /// previous value in place.
        /// </summary>
        private async Task GetParameters()
        {
            try
            {
                Result response = await ApiHelper.GetAsync(ApiRoutes.TMSVehicleRequests.GetParameters);

                if (!response.Success)
                {
                    _tl.ShowErrorMessage(this, this.Text, response);

                    return;
                }


                // The response Message carries the JSON of a DataResult, and only its Data is
                // kept.
                _parameter = JsonConvert.DeserializeObject<DataResult<TMSVehicleRequestSelectDto>>(response.Message).Data;


            }
            catch (Exception dr)
            {
                _tl.ShowErrorMessage(this, this.Text, dr.ToString());
            }
        }


        /// <summary>
        /// Validates the form in a fixed order, stopping at the first failure after a warning and a
        /// focus move. It then builds the supplier, vehicle, owner, trailer, driver and referral
        /// entities from field text and Tags and posts them in one model. On success it shows a
        /// message and closes the form; on an API failure it re-enables the button so the user can
        /// retry.
        /// </summary>
        private async void btnRezerveEt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Moving focus fires the Leave handler of the field being edited, so its lookup
                // fills the dependent fields before the checks below read them.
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

                // Tax office and vehicle type count as missing when their edit value converts to
                // 0, which covers null or no selection.
                if (TeldaRia.Tools.Tamsayi(gridLookupTaxOffice.EditValue) == 0)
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

                if (TeldaRia.Tools.Tamsayi(gridLookupAracTipi.EditValue) == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Araç Tipi Seçiniz!");
                    gridLookupAracTipi.Select();
                    return;
                }


                // The TVZ date is mandatory, unlike the other checks, and is reported with a plain
                // message box.
                if (dtTVZ.EditValue == null)
                {
                    MessageBox.Show("Tarih girmek zorunludur!", "Uyarı",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                DateTime secilenTarih = dtTVZ.DateTime.Date;
                DateTime bugun = DateTime.Now.Date;

                // A TVZ date other than today is allowed but needs confirmation. Yesterday shows
                // the earlier-than-today text, tomorrow the later-than-today text, and No cancels
                // the save.
                if (secilenTarih != bugun)
                {
                    string mesaj;

                    if (secilenTarih < bugun)
                        mesaj = "Girmiş olduğunuz tarih bulunduğumuz günden ÖNCEDİR. Devam etmek istiyor musunuz?";
                    else
                        mesaj = "Girmiş olduğunuz tarih bulunduğumuz günden SONRADIR. Devam etmek istiyor musunuz?";

                    DialogResult result = MessageBox.Show(mesaj, "Tarih Uyarısı",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning);

                    if (result == DialogResult.No)
                        return;
                }

                // The trailer plate is checked only when the selected vehicle type requires a
                // trailer.
                if (_trailerIsRequired)
                {
                    if (string.IsNullOrEmpty(txtDorsePlaka.Text))
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Dorse Plaka Giriniz!");
                        txtDorsePlaka.Select();
                        return;
                    }
                }

                // Driver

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

                // Freight must be greater than zero. A value of 0.00 or a negative amount is
                // rejected.
                if (TeldaRia.Tools.getdeci(clcFreightAmount.Value) <= 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Navlun Giriniz!");
                    clcFreightAmount.Select();
                    return;
                }


                // A rate is required only when withholding is yes. Undefined is the value the rate
                // combo gets whenever withholding is switched off.
                if ((YesNoTypes)IsWithholding.EditValue == YesNoTypes.Evet && (TMSWithholdingRates)cmbWithholdingRate.EditValue == TMSWithholdingRates.Undefined)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Uygulanacak Tevkifat Oranını Giriniz!");
                    cmbWithholdingRate.Select();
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

                // The referral phone is checked on its masked text. For example, "532-123-45-67"
                // starts with 5, while "212-..." is rejected here.
                if (!txtReferansTel.Text.StartsWith("5"))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Referans Telefon Numarası 5XX İle Başlamalıdır!");
                    txtReferansTel.Focus();
                    return;
                }

                // With the dashes removed the number must have exactly 10 digits. "532-123-45-67"
                // gives 5321234567 (10 digits) and passes; a partly typed "532-12" gives 5 digits
                // and fails.
                if (!(txtReferansTel.Text.Replace("-", "").Length == 10))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Referans Telefon Numarası 5XX-XXX-XX-XX formatında olmalıdır!");
                    txtReferansTel.Focus();
                    return;
                }

                DateTime date = dtDespatchDate.DateTime.Date;

                // Only the date part is compared, so any time today is accepted.
                if (date < DateTime.Now.Date)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Sefer Tarihi Geriye Dönük Tarih Giremezsiniz!");
                    dtDespatchDate.Focus();
                    return;
                }

                // The upper bound is today plus _maxGunSayisi. With a limit of 3 and today the
                // 10th, the 13th passes and the 14th is rejected; with the default 0, only today
                // passes.
                if (dtDespatchDate.DateTime.Date > DateTime.Now.Date.AddDays(_maxGunSayisi))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Sefer Tarihi Maximum İleri Gün Sayısını Geçemezsiniz!");
                    dtDespatchDate.Focus();
                    return;
                }

                // All checks have passed from here on; the loading indicator is shown for the
                // duration of the post.
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
            
                // Disabling the button blocks a second submit while the post is running.
                btnRezerveEt.Enabled = false;

                // Id comes from the Tag set by the supplier lookups: an existing account Id, or 0
                // when the supplier was filled from company info or typed in. Phone numbers are
                // sent as digits only.
                CurrentAccount currentAccount = new CurrentAccount
                {
                    Id = TeldaRia.Tools.Tamsayi(txtTaxNumberSupplier.Tag),
                    TaxNumber = txtTaxNumberSupplier.Text,
                    CitizenNumber = txtCitizenNumber.Text,
                    Title = txtSupplierFirstName.Text,
                    Title2 = txtSupplierLastName.Text,
                    TaxOfficeId = TeldaRia.Tools.Tamsayi(gridLookupTaxOffice.EditValue),
                    PhoneNumber = TeldaRia.Tools.getstring(txtSupplierTel.Text.Replace("-", "")),
                    Email = txtSupplierEposta.Text
                };

                // The vehicle Id is the Tag set in txtAracPlaka_Leave: 0 when the plate was not
                // found.
                Vehicle vehicle = new Vehicle
                {
                    Id = TeldaRia.Tools.Tamsayi(txtAracPlaka.Tag),
                    PlateNumber = txtAracPlaka.Text,
                    VehicleTypeId = TeldaRia.Tools.Tamsayi(gridLookupAracTipi.EditValue),
                };

                // Registration owner account. Its Id comes from the Tag set by
                // txtVehicleCurrentTaxNumber_Leave.
                CurrentAccount vehicleCurrentAccount = new CurrentAccount
                {
                    Id = TeldaRia.Tools.Tamsayi(txtVehicleCurrentTaxNumber.Tag),
                    TaxNumber = txtVehicleCurrentTaxNumber.Text,
                    Title = txtVehicleCurrentFirstName.Text,
                    Title2 = txtVehicleCurrentLastName.Text,
                };

                // Built every time, but attached to the model only when a trailer is required.
                Trailer trailer = new Trailer
                {
                    Id = TeldaRia.Tools.Tamsayi(txtDorsePlaka.Tag),
                    PlateNumber = txtDorsePlaka.Text,
                };

                CurrentAccount trailerCurrentAccount = new CurrentAccount
                {
                    Id = TeldaRia.Tools.Tamsayi(txtTrailerTaxNumber.Tag),
                    TaxNumber = txtTrailerTaxNumber.Text,
                    Title = txtTrailerCurrentFirstName.Text,
                    Title2 = txtTrailerCurrentLastName.Text,
                };


                // Driver person data. The matching driver record Id is sent separately as
                // DriverId, taken from the Tag of the driver number field.
                Person person = new Person
                {
                    CitizenNumber = txtDriverTaxNumber.Text,
                    FirstName = txtDriverName.Text,
                    LastName = txtDriverLastName.Text,
                    PhoneNumber = TeldaRia.Tools.getstring(txtDriverTel.Text.Replace("-", ""))
                };

                // The plate lookup may have set this to null when no referral existed, so a fresh
                // object is made before the typed values are copied in.
                if (_recommendation == null)
                {
                    _recommendation = new RecommendationSelectViewModel();
                }

                _recommendation.FirstName = txtReferansName.Text;
                _recommendation.LastName = txtReferansLastName.Text;
                _recommendation.PhoneNumber = TeldaRia.Tools.getstring(txtReferansTel.Text.Replace("-", ""));
                _recommendation.CompanyName = txtReferansCompany.Text;

                // DespatchDate keeps only the date part, while EstimatedArrivalTime keeps the full
                // TVZ date and time. Trailer parts are null unless a trailer is required. Advance
                // payment and cargo are always sent as zero or false.
                TMSVehicleRequestAssignedV2Dto model = new TMSVehicleRequestAssignedV2Dto
                {
                    TMSVehicleRequestId = _tMSVehicleRequest.Id,
                    Parameter = _parameter,
                    TMSOrders = _tMSVehicleRequest.TMSOrders,
                    CreatedBy = TeldaRia.Utilities.Oturum.o.session.userid,
                    DespatchDate = dtDespatchDate.DateTime.Date,
                    IsWithholding = (YesNoTypes)IsWithholding.EditValue,
                    WithholdingRate = (TMSWithholdingRates)cmbWithholdingRate.EditValue,
                    CurrentAccount = currentAccount,
                    Vehicle = vehicle,
                    VehicleCurrentAccount = vehicleCurrentAccount,
                    Trailer = _trailerIsRequired ? trailer : null,
                    TrailerCurrentAccount = _trailerIsRequired ? trailerCurrentAccount : null,
                    Person = person,
                    DriverId = TeldaRia.Tools.Tamsayi(txtDriverTaxNumber.Tag),
                    Recommendation = _recommendation,
                    EstimatedArrivalTime = dtTVZ.DateTime,
                    FreightAmount = clcFreightAmount.Value,
                    CommissionAmount = clcCommissionAmount.Value,
                    RotaFarkiTutari = TeldaRia.Tools.getdeci(clcRotaFarkiTutari.Value),
                    UgramaTutari = TeldaRia.Tools.getdeci(clcUgramaTutari.Value),
                    AdvancePayment = 0,
                    Cargo = false,
                    CargoAmount = 0
                };

                // Posts the whole assignment in one call. Success and failure are judged from the
                // returned Result.
                Result response = await ApiHelper.PostAsync(ApiRoutes.TMSVehicleRequests.AddAssigned, model);

                // On a rejected post the form stays open with all data intact and the button
                // enabled again.
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, response);
                    btnRezerveEt.Enabled = true;
                    return;
                }

                _tl.ShowInformationMessage(this, this.Text, Messages.InformationMessage.SaveCompleted);

         
                // Closing the form ends the flow on success. The loading indicator is not hidden
                // in this handler.
                this.Close();
            }
            catch (Exception dr)
            {
                // An exception at any step is shown as an error with its full text.
                _tl.ShowErrorMessage(this, this.Text, dr.ToString());
            }
        }


        /// <summary>
        /// Keeps the rate field in step with the yes/no choice. Yes shows it and preselects the 70
        /// percent rate; any other value hides it and sets Undefined, so a hidden rate is never
        /// sent as a real rate.
        /// </summary>
        private void IsWithholding_EditValueChanged(object sender, EventArgs e)
        {
            if ((YesNoTypes)IsWithholding.EditValue == YesNoTypes.Evet)
            {
                layoutControlItemWithholdingRate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                cmbWithholdingRate.EditValue = TMSWithholdingRates.Withholding_70_Per;
            }
            else
            {
                layoutControlItemWithholdingRate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                cmbWithholdingRate.EditValue = TMSWithholdingRates.Undefined;
            }
        }

        /// <summary>
        /// Wired to KeyDown in the designer but empty. Input filtering for this field is done in
        /// txtTaxNumberSupplier_KeyPress.
        /// </summary>
        private void txtTaxNumberSupplier_KeyDown(object sender, KeyEventArgs e)
        {
        }


        /// <summary>
        /// Looks up the registration owner through company info alone, without the local account
        /// check, and fills the owner name fields. Numbers shorter than 10 characters are rejected
        /// before any call is made.
        /// </summary>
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

                Result response = await ApiHelper.GetByIdAsync(ApiRoutes.Einvoice.GetCompanyInfo, txtVehicleCurrentTaxNumber.Text);

                if (!response.Success)
                {
                    _tl.ShowErrorMessage(this, this.Text, response);

                    return;
                }


                // The returned TaxNumber overwrites the typed number.
                CompanyInfoResponse data = JsonConvert.DeserializeObject<DataResult<CompanyInfoResponse>>(response.Message).Data;

                txtVehicleCurrentTaxNumber.Text = data.TaxNumber;

                // An empty Title means a person, whose first and last names are split across both
                // fields. Otherwise the first name field gets FirstName and the last name is
                // cleared.
                if (data.Title == string.Empty)
                {
                    txtVehicleCurrentFirstName.Text = data.FirstName;
                    txtVehicleCurrentLastName.Text = data.LastName;
                }
                else
                {
                    txtVehicleCurrentFirstName.Text = data.FirstName;
                    txtVehicleCurrentLastName.Text = string.Empty;
                }
            }

            catch (Exception dr)
            {
                _tl.ShowWarningMessage(this, this.Text, dr.ToString());
            }
        }

        /// <summary>
        /// Looks up the driver through company info by an exact 11-character number. It locks the
        /// number field once a response arrives, and fills the names only when the result has no
        /// Title.
        /// </summary>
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

                Result response = await ApiHelper.GetByIdAsync(ApiRoutes.Einvoice.GetCompanyInfo, txtDriverTaxNumber.Text);

                if (!response.Success)
                {
                    _tl.ShowErrorMessage(this, this.Text, response);

                    return;
                }

                CompanyInfoResponse data = JsonConvert.DeserializeObject<DataResult<CompanyInfoResponse>>(response.Message).Data;

                // The number is locked after any successful response, before the Title check.
                txtDriverTaxNumber.ReadOnly = true;

                txtDriverTaxNumber.Text = data.TaxNumber;
                if (data.Title == "")
                {
                    txtDriverName.Text = data.FirstName;
                    txtDriverLastName.Text = data.LastName;
                }
                else
                {
                    _tl.ShowWarningMessage(this, this.Text, "T.C. No minimum 11 karakter olmalıdır!");
                    txtDriverTaxNumber.Focus();
                }
            }

            catch (Exception dr)
            {
                _tl.ShowWarningMessage(this, this.Text, dr.ToString());
            }
        }

        private void txtDriverTaxNumber_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Decides from the vehicle type whether a trailer is needed. It shows or hides the four
        /// trailer layout items together and sets _trailerIsRequired to match.
        /// </summary>
        private void gridLookupAracTipi_EditValueChanged(object sender, EventArgs e)
        {
            // Reset first, so every branch leaves the flag false unless the type matches below.
            _trailerIsRequired = false;

            // Only the type ids 1 and 21 require a trailer; any other id, including 0 for no
            // selection, hides the trailer fields.
            if (TeldaRia.Tools.Tamsayi(gridLookupAracTipi.EditValue) == 1 || TeldaRia.Tools.Tamsayi(gridLookupAracTipi.EditValue) == 21)
            {
                lytDorsePlaka.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutTrailerCitizenNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutTrailerCurrentFirstName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutTrailerCurrentLastName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                _trailerIsRequired = true;
            }
            else
            {
                // Hiding the trailer fields does not clear them. Their values stay but are not
                // sent, because the model drops trailer data when it is not required.
                lytDorsePlaka.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutTrailerCitizenNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutTrailerCurrentFirstName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutTrailerCurrentLastName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Resolves the supplier from the typed number and fills every supplier field through
        /// SupplierVerileriniYerlestir. Exceptions are shown as a warning instead of propagating
        /// out of the Leave event.
        /// </summary>
        private void txtTaxNumberSupplier_Leave(object sender, EventArgs e)
        {
            try
            {
                // With the flag false, an 11-digit number opens the last name field. Any other
                // length closes it and clears both name fields before the lookup runs.
                if (!TeldaRia.Tools.getbool(prmtcvkn.sonuc))
                {
                    if (TeldaRia.Tools.Tamsayi(txtTaxNumberSupplier.Text.Length) == 11)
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


                /// Vergi Numarası 10 Karakter harfli ise VKNKONTROL babında firmalar sorgulanır.
                /// Vergi Numarası 11 Karakter harfli ise TCKONTROL babında şahıslar sorgulanır.
                /// Önce lokal veritabanındaki Cariler kontrol edilir. Orada bulamazsak e-belge veritabanından sorgu çekilir.

                if (txtTaxNumberSupplier.Text.Length != 10 && txtTaxNumberSupplier.Text.Length != 11)
                {
                    // Lengths other than 10 or 11, including an empty field, stop here before any
                    // lookup.
                    _tl.ShowWarningMessage(this, this.Text, "Vergi No 10 veya 11 karakter olmalıdır!");
                    txtTaxNumberSupplier.Focus();
                    return;
                }


                // Synchronous call: it returns null both when the account is missing and when the
                // request fails.
                var currentAccount = GetByTaxNumber(txtTaxNumberSupplier.Text);



                if (currentAccount == null)
                {
                    // When company info also returns nothing, the supplier fields keep whatever
                    // they held before.
                    var taxPayer = GetByTaxPayer(txtTaxNumberSupplier.Text);

                    if (taxPayer != null)
                    {
                        string title = string.Empty;
                        string title2 = string.Empty;
                        int taxOfficeId = 0;
                        string email = string.Empty;
                        string phoneNumber = string.Empty;

                        // The tax office and email are taken only when at least one address is
                        // returned; otherwise they stay 0 and empty.
                        if (taxPayer.Adres.Count > 0)
                        {
                            // Uses the list loaded by GetTaxOffices during Load.
                            List<TaxOfficeGridLookupViewModel> taxOfficeList = (List<TaxOfficeGridLookupViewModel>)gridLookupTaxOffice.DataSource;

                            // Strips the "MÜD." and "VD. BAŞKANLIĞI" suffixes and upper-cases, so
                            // a name like "MERKEZ MÜD." becomes "MERKEZ" before matching.
                            string taxoffice = TeldaRia.Tools.getstring(taxPayer.Adres.First().TaxSchemeName).Replace("MÜD.", "").Replace("VD. BAŞKANLIĞI", "").ToUpper().Trim();
                            // Matches on the upper-cased, trimmed list name; no match leaves
                            // taxOfficeId at 0, which the save check later reports.
                            TaxOfficeGridLookupViewModel taxOffice = taxOfficeList.Find(x => x.Name.ToUpper().Trim() == taxoffice);
                            if (taxOffice != null)
                            {
                                taxOfficeId = taxOffice.Id;
                            }


                            CompanyAdres adres = taxPayer.Adres[0];

                            email = adres.ElectronicMail;
                        }



                        // An empty Title means a person, whose first and last names fill the two
                        // fields. A company puts its Title in the first field and leaves the
                        // second empty.
                        if (string.IsNullOrEmpty(taxPayer.Title))
                        {
                            title = taxPayer.FirstName;
                            title2 = taxPayer.LastName;
                        }
                        else
                        {
                            title = taxPayer.Title;
                        }

                        // Id 0 marks a supplier not yet in the local accounts. The same number
                        // fills both the tax and citizen fields, and the phone is left empty.
                        SupplierVerileriniYerlestir(0, title, title2, taxPayer.TaxNumber, taxPayer.TaxNumber, email, phoneNumber, taxOfficeId);
                    }
                }
                else
                {
                    // An existing local account fills every field, including its Id in the Tag.
                    SupplierVerileriniYerlestir(
                        currentAccount.Id,
                        currentAccount.Title,
                        currentAccount.Title2,
                        currentAccount.TaxNumber,
                        currentAccount.CitizenNumber,
                        currentAccount.Email,
                        currentAccount.PhoneNumber,
                        currentAccount.TaxOfficeId
                    );
                }
            }
            catch (Exception dr)
            {
                _tl.ShowWarningMessage(this, this.Text, dr.ToString());
            }
        }

        /// <summary>
        /// Fetches a local account by tax or citizen number over a blocking call. Any unsuccessful
        /// response gives null, and Data may also be null when the body carries none.
        /// </summary>
        private CurrentAccount GetByTaxNumber(string taxNumber)
        {
            Result response = ApiHelper.GetById(ApiRoutes.CurrentAccounts.GetByTaxCitizenNumber, taxNumber);

            if (!response.Success)
            {
                return null;
            }

            var result = JsonConvert.DeserializeObject<DataResult<CurrentAccount>>(response.Message).Data;

            return result;
        }

        /// <summary>
        /// Fetches a local account by Id using the same null-on-failure pattern.
        /// </summary>
        private CurrentAccountSelectViewModel GetByCurrentAccountId(int currentAccountId)
        {
            Result response = ApiHelper.GetById(ApiRoutes.CurrentAccounts.GetById, currentAccountId);

            if (!response.Success)
            {
                return null;
            }

            var result = JsonConvert.DeserializeObject<DataResult<CurrentAccountSelectViewModel>>(response.Message).Data;

            return result;
        }

        /// <summary>
        /// Fetches company info for a tax or citizen number from the e-invoice route. It returns
        /// null on any unsuccessful response.
        /// </summary>
        private CompanyInfoResponse GetByTaxPayer(string taxNumber)
        {
            Result response = ApiHelper.GetById(ApiRoutes.Einvoice.GetCompanyInfo, taxNumber);

            if (!response.Success)
            {
                return null;
            }

            var result = JsonConvert.DeserializeObject<DataResult<CompanyInfoResponse>>(response.Message).Data;

            return result;
        }

        /// <summary>
        /// Single place that writes all supplier fields and the supplier Tag. It is called by the
        /// supplier lookup, by the plate lookup, and with empty values to clear.
        /// </summary>
        private void SupplierVerileriniYerlestir(int currentAccountId, string title, string title2, string taxNumber, string citizenNumber, string eposta, string phoneNumber, int taxOfficeId)
        {
            // The Tag becomes the Id of the saved supplier account, with 0 for a new one.
            txtTaxNumberSupplier.Tag = currentAccountId;
            txtTaxNumberSupplier.Text = taxNumber;
            txtCitizenNumber.Text = citizenNumber;
            txtSupplierFirstName.Text = title;
            txtSupplierLastName.Text = title2;
            txtSupplierEposta.Text = eposta;
            txtSupplierTel.Text = phoneNumber;
            // The tax office is set by Id; 0 leaves no valid selection.
            gridLookupTaxOffice.SetEditValue(taxOfficeId);
        }

        /// <summary>
        /// Prefills most of the form from the plate. First the vehicle and its owner, then the
        /// type, then the referral, then supplier, driver and trailer from the last despatch for
        /// that plate. A plate with no record clears the vehicle and owner fields; a plate with no
        /// despatch clears the supplier, driver and trailer fields.
        /// </summary>
        private async void txtAracPlaka_Leave(object sender, EventArgs e)
        {
            // An empty plate only warns and returns focus, with no lookups.
            if (string.IsNullOrEmpty(txtAracPlaka.Text))
            {
                _tl.ShowWarningMessage(this, this.Text, "Plaka Giriniz!");
                txtAracPlaka.Focus();
                return;
            }

            // Blocking lookup by plate; the awaited call comes only later, at the last despatch
            // step.
            var arac = GetByPlateNumber(txtAracPlaka.Text);

            if (arac != null)
            {

                txtAracPlaka.Tag = arac.Id;

                // The owner fields are filled only when the vehicle has an owner account Id above
                // 0; otherwise they keep their earlier text.
                if (arac.CurrentAccountId > 0)
                {
                    var currentAccount = GetByCurrentAccountId(arac.CurrentAccountId);

                    txtVehicleCurrentTaxNumber.Text = currentAccount.TaxNumber;
                    txtVehicleCurrentFirstName.Text = currentAccount.Title;
                    txtVehicleCurrentLastName.Text = currentAccount.Title2;
                }

                // Setting the type from the record can change which trailer fields are shown.
                gridLookupAracTipi.SetEditValue(arac.VehicleTypeId);
            }
            else
            {
                // An unknown plate resets the vehicle Id to 0 and clears the owner fields and
                // type.
                txtAracPlaka.Tag = 0;
                txtVehicleCurrentTaxNumber.Text = string.Empty;
                txtVehicleCurrentFirstName.Text = string.Empty;
                txtVehicleCurrentLastName.Text = string.Empty;
                gridLookupAracTipi.SetEditValue(null);
            }

            // Replaces the referral with the lookup result, null included, and fills or clears the
            // four referral fields to match.
            var recommedation = GetRecommendation(txtAracPlaka.Text);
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

            // Vehicle Info

            GetLastDespatchInfoByPlateNumberParameter model = new GetLastDespatchInfoByPlateNumberParameter
            {
                PlateNumber = txtAracPlaka.Text,
            };

            // Awaited post for the most recent despatch of this plate. A failure warns and keeps
            // the values filled so far.
            Result lastDespatchInfoResponse = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.GetLastDespatchInfoByPlateNumber, model);

            if (!lastDespatchInfoResponse.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, lastDespatchInfoResponse);
                return;
            }

            GetLastDespatchInfoByPlateNumberDto data = JsonConvert.DeserializeObject<DataResult<GetLastDespatchInfoByPlateNumberDto>>(lastDespatchInfoResponse.Message).Data;

            // A prior despatch supplies the supplier, driver and, when present, trailer data,
            // including their Ids in the Tags.
            if (data != null)
            {
                SupplierVerileriniYerlestir(
                    data.CurrentAccountId,
                    data.CurrentAccountTitle,
                    data.CurrentAccountTitle2,
                    data.CurrentAccountTaxNumber,
                    data.CurrentAccountCitizenNumber,
                    data.CurrentAccountEmail,
                    data.CurrentAccountPhoneNumber,
                    data.CurrentAccountTaxOfficeId
                    );

                txtDriverTaxNumber.Tag = data.DriverId;
                txtDriverTaxNumber.Text = data.PersonCitizenNumber;
                txtDriverName.Text = data.PersonFirstName;
                txtDriverLastName.Text = data.PersonLastName;
                txtDriverTel.Text = data.PersonPhoneNumber;

                // Trailer fields are filled only when the last despatch had a trailer Id above 0;
                // otherwise they keep their earlier values.
                if (TeldaRia.Tools.Tamsayi(data.TrailerId) > 0)
                {
                    txtTrailerTaxNumber.Tag = data.TrailerId;
                    txtDorsePlaka.Text = data.TrailerPlateNumber;
                    txtTrailerTaxNumber.Text = data.TrailerCurrentAccountTaxNumber;
                    txtTrailerCurrentFirstName.Text = data.TrailerCurrentAccountTitle;
                    txtTrailerCurrentLastName.Text = data.TrailerCurrentAccountTitle2;
                }
            }

            else
            {
                // No prior despatch clears the supplier, driver and trailer fields and resets
                // their Tags to 0.
                SupplierVerileriniYerlestir(0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0);

                txtDriverTaxNumber.Tag = 0;
                txtDriverTaxNumber.Text = string.Empty;
                txtDriverName.Text = string.Empty;
                txtDriverLastName.Text = string.Empty;
                txtDriverTel.Text = string.Empty;

                txtTrailerTaxNumber.Tag = 0;
                txtDorsePlaka.Text = string.Empty;
                txtTrailerTaxNumber.Text = string.Empty;
                txtTrailerCurrentFirstName.Text = string.Empty;
                txtTrailerCurrentLastName.Text = string.Empty;
            }
        }

        /// <summary>
        /// Fetches a vehicle by plate over a blocking call; null on any unsuccessful response.
        /// </summary>
        private Vehicle GetByPlateNumber(string plateNumber)
        {
            Result response = ApiHelper.GetById(ApiRoutes.Vehicles.GetByPlateNumber, plateNumber);

            if (!response.Success)
            {
                return null;
            }

            var result = JsonConvert.DeserializeObject<DataResult<Vehicle>>(response.Message).Data;

            return result;
        }

        /// <summary>
        /// Fetches the referral stored for a plate; null on any unsuccessful response.
        /// </summary>
        private RecommendationSelectViewModel GetRecommendation(string plateNumber)
        {
            Result response = ApiHelper.GetById(ApiRoutes.Vehicles.GetRecommendationByPlateNumber, plateNumber);

            if (!response.Success)
            {
                return null;
            }

            var result = JsonConvert.DeserializeObject<DataResult<RecommendationSelectViewModel>>(response.Message).Data;

            return result;
        }

        /// <summary>
        /// Fetches a trailer by plate; null on any unsuccessful response.
        /// </summary>
        private Trailer GetTrailerByPlateNumber(string plateNumber)
        {
            Result response = ApiHelper.GetById(ApiRoutes.Trailers.GetByPlateNumber, plateNumber);

            if (!response.Success)
            {
                return null;
            }

            var result = JsonConvert.DeserializeObject<DataResult<Trailer>>(response.Message).Data;

            return result;
        }

        /// <summary>
        /// Fetches a driver with its person data by citizen number; null on any unsuccessful
        /// response.
        /// </summary>
        private DriverAddViewModel GetDriverByCitizenNumber(string citizenNumber)
        {
            Result response = ApiHelper.GetById(ApiRoutes.Drivers.GetByCitizenNumber, citizenNumber);

            if (!response.Success)
            {
                return null;
            }

            var result = JsonConvert.DeserializeObject<DataResult<DriverAddViewModel>>(response.Message).Data;

            return result;
        }


        /// <summary>
        /// Resolves the trailer plate to a trailer and its owner account. It stores the trailer Id
        /// in the plate Tag and the owner account Id in the trailer number Tag, or clears the owner
        /// fields when the plate is unknown.
        /// </summary>
        private void txtDorsePlaka_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtDorsePlaka.Text))
            {
                _tl.ShowWarningMessage(this, this.Text, "Dorse Plaka Giriniz!");
                txtDorsePlaka.Focus();
            }
            else
            {
                var dorse = GetTrailerByPlateNumber(txtDorsePlaka.Text);

                if (dorse != null)
                {
                    txtDorsePlaka.Tag = dorse.Id;
                    txtDorsePlaka.Text = dorse.PlateNumber;
                    // When the trailer is found but its owner account is not, the owner fields
                    // keep their earlier values.
                    var currentAccount = GetByCurrentAccountId(dorse.CurrentAccountId);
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
        }

        /// <summary>
        /// Requires an exact 11-character driver number, then fills the driver fields. A local
        /// driver record is used first, then company info; the Tag is 0 whenever no local driver
        /// matched.
        /// </summary>
        private void txtDriverTaxNumber_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtDriverTaxNumber.Text))
            {
                _tl.ShowWarningMessage(this, this.Text, "Sücücü T.C. Giriniz!");
                txtDriverTaxNumber.Focus();
            }
            else if (txtDriverTaxNumber.Text.Length != 11)
            {
                // Lengths other than 11 warn and refocus without any lookup.
                _tl.ShowWarningMessage(this, this.Text, "Sücücü T.C. karakter olmalıdır!");
                txtDriverTaxNumber.Focus();
            }
            else
            {
                var driver = GetDriverByCitizenNumber(txtDriverTaxNumber.Text);

                if (driver != null)
                {
                    // A matched driver gives its Id for DriverId on save and supplies names and
                    // phone from its person data.
                    txtDriverTaxNumber.Tag = driver.Driver.Id;
                    txtDriverName.Text = driver.Person.FirstName;
                    txtDriverLastName.Text = driver.Person.LastName;
                    txtDriverTel.Text = driver.Person.PhoneNumber;
                }
                else
                {
                    // Company info has no phone, so the phone field is cleared and must be typed.
                    CompanyInfoResponse taxPayer = GetByTaxPayer(txtDriverTaxNumber.Text);
                    txtDriverTaxNumber.Tag = 0;
                    if (taxPayer != null)
                    {
                        txtDriverName.Text = taxPayer.FirstName;
                        txtDriverLastName.Text = taxPayer.LastName;
                        txtDriverTel.Text = string.Empty;
                    }
                    else
                    {
                        txtDriverName.Text = string.Empty;
                        txtDriverLastName.Text = string.Empty;
                        txtDriverTel.Text = string.Empty;
                    }

                }

                // Names are locked after each lookup unless the flag read in SetParameters is
                // false.
                txtDriverName.ReadOnly = true;
                txtDriverLastName.ReadOnly = true;
                if (!TeldaRia.Tools.getbool(prmtcvkn.sonuc))
                {
                    txtDriverName.ReadOnly = false;
                    txtDriverLastName.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Resolves the registration owner by number: a local account first, then company info. It
        /// fills the owner name fields and Tag. Any exception is swallowed, so the fields just keep
        /// their last values.
        /// </summary>
        private void txtVehicleCurrentTaxNumber_Leave(object sender, EventArgs e)
        {
            try
            {
                /// Vergi Numarası 10 Karakter harfli ise VKNKONTROL babında firmalar sorgulanır.
                /// Vergi Numarası 11 Karakter harfli ise TCKONTROL babında şahıslar sorgulanır.
                /// Önce lokal veritabanındaki Cariler kontrol edilir. Orada bulamazsak e-belge veritabanından sorgu çekilir.
                if (!TeldaRia.Tools.getbool(prmtcvkn.sonuc))
                {
                    // With the flag false, a 10-digit number closes the last name field and any
                    // other length opens it.
                    if (TeldaRia.Tools.Tamsayi(txtVehicleCurrentTaxNumber.Text.Length) == 10)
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

                // An empty number is also sent to the lookup; a null result then clears both
                // names.
                var currentAccount = GetByTaxNumber(txtVehicleCurrentTaxNumber.Text);

                if (currentAccount == null)
                {
                    // Tag 0 means the owner is not a local account, even when company info
                    // supplies the names.
                    txtVehicleCurrentTaxNumber.Tag = 0;
                    if (string.IsNullOrEmpty(txtVehicleCurrentTaxNumber.Text))
                    {
                        txtVehicleCurrentFirstName.Text = string.Empty;
                        txtVehicleCurrentLastName.Text = string.Empty;
                    }
                    else
                    {
                        var taxPayer = GetByTaxPayer(txtVehicleCurrentTaxNumber.Text);

                        if(taxPayer != null)
                        {
                            if (string.IsNullOrEmpty(taxPayer.Title))
                            {
                                txtVehicleCurrentFirstName.Text = taxPayer.FirstName;
                                txtVehicleCurrentLastName.Text = taxPayer.LastName;
                            }
                            else
                            {
                                txtVehicleCurrentFirstName.Text = taxPayer.Title;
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
                    // A local match supplies the account Id and both title lines.
                    txtVehicleCurrentTaxNumber.Tag = currentAccount.Id;
                    txtVehicleCurrentFirstName.Text = currentAccount.Title;
                    txtVehicleCurrentLastName.Text = currentAccount.Title2;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lets only digits and backspace through, so the number fields take numeric input when
        /// typed.
        /// </summary>
        private void txtTaxNumberSupplier_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8) //8 : sayı değil, backspace
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtVehicleCurrentTaxNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8) //8 : sayı değil, backspace
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Attached to the editor's Properties.KeyPress, while txtTrailerTaxNumber_KeyPress is
        /// attached to the control itself; both apply the same digit filter.
        /// </summary>
        private void txtTrailerTaxNumber_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8) //8 : sayı değil, backspace
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same lookup flow as the registration owner, applied to the trailer owner fields.
        /// Exceptions are swallowed here as well.
        /// </summary>
        private void txtTrailerTaxNumber_Leave(object sender, EventArgs e)
        {
            try
            {
                /// Vergi Numarası 10 Karakter harfli ise VKNKONTROL babında firmalar sorgulanır.
                /// Vergi Numarası 11 Karakter harfli ise TCKONTROL babında şahıslar sorgulanır.
                /// Önce lokal veritabanındaki Cariler kontrol edilir. Orada bulamazsak e-belge veritabanından sorgu çekilir.
                if (!TeldaRia.Tools.getbool(prmtcvkn.sonuc))
                {
                    // A 10-digit number closes the trailer owner last name field; other lengths
                    // open it, but only while the flag is false.
                    if (TeldaRia.Tools.Tamsayi(txtTrailerTaxNumber.Text.Length) == 10)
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

                var currentAccount = GetByTaxNumber(txtTrailerTaxNumber.Text);

                if (currentAccount == null)
                {
                    txtTrailerTaxNumber.Tag = 0;
                    if (string.IsNullOrEmpty(txtTrailerTaxNumber.Text))
                    {
                        txtTrailerCurrentFirstName.Text = string.Empty;
                        txtTrailerCurrentLastName.Text = string.Empty;
                    }
                    else
                    {
                        var taxPayer = GetByTaxPayer(txtTrailerTaxNumber.Text);

                        if (taxPayer != null)
                        {
                            if (string.IsNullOrEmpty(taxPayer.Title))
                            {
                                txtTrailerCurrentFirstName.Text = taxPayer.FirstName;
                                txtTrailerCurrentLastName.Text = taxPayer.LastName;
                            }
                            else
                            {
                                txtTrailerCurrentFirstName.Text = taxPayer.Title;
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
                    txtTrailerTaxNumber.Tag = currentAccount.Id;
                    txtTrailerCurrentFirstName.Text = currentAccount.Title;
                    txtTrailerCurrentLastName.Text = currentAccount.Title2;
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtTrailerTaxNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8) //8 : sayı değil, backspace
                e.Handled = false;
            else
                e.Handled = true;
        }

    
        /// <summary>
        /// The extra Redo button added in the designer fills in the current date and time, matching
        /// the field's date and minute mask.
        /// </summary>
        private void dtTVZ_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)
            {
                dtTVZ.EditValue = DateTime.Now;
            }
        }
    }
}
