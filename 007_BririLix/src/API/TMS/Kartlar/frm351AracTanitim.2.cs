/*
 * Loads customer account, vehicle, driver and trailer records into the card form and keeps
 * dependent lookups in sync. The Load handler first fills every lookup's item list. Then, for each
 * of _currentAccountId, _vehicleId, _driverId and _trailerId that is positive, it calls the
 * matching Get method. Each Get method fetches a DataResult from ApiHelper.GetByIdAsync,
 * deserializes its Data from response.Message, and copies the fields into controls. Along the way
 * the methods store _invoiceAddress, _driver and the _dataAttachment lists for the form's other
 * code. The brand and city handlers reload child lists and then restore the child value that was
 * selected before.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.AddressViewModels;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using Reel.Entities.ViewModels.DriverViewModels;
using Reel.Entities.ViewModels.EInvoiceAliasViewModels;
using ReelClassLibrary.Sistem.Ortak;
using TeldaRia;
using TeldaRia.Utilities;

namespace BririLix.API.TMS.Kartlar;

public partial class frm351AracTanitim : RibbonForm
{
    /// <summary>
    /// Runs three requests in sequence: the account, its invoice address, then its e-invoice status
    /// looked up by tax number. A failure in either of the first two shows an error and stops. A
    /// failed e-invoice lookup silently skips the alias, invoice date and lock steps.
    /// </summary>
    private async Task GetCurrentAccountById()
    {
        Result response = await ApiHelper.GetByIdAsync(Reel.Core.Constants.ApiRoutes.CurrentAccounts.GetById, _currentAccountId);
        if (!response.Success)
        {
            _tl.ShowErrorMessage(this, Text, response.Message);
            return;
        }
        // The API returns its JSON payload in response.Message, so the DataResult wrapper is
        // deserialized from there and only its Data is kept.
        var data = JsonConvert.DeserializeObject<DataResult<CurrentAccountSelectViewModel>>(response.Message).Data;
        txtTaxNumber.Text = data.TaxNumber;
        txtCitizenNumber.Text = data.CitizenNumber;
        txtTaxNumber.ReadOnly = true;

        // Both branches put Title in the first-name box. The split exists so that an empty Title2
        // clears the last-name box rather than leaving text from an earlier load.
        if (string.IsNullOrEmpty(data.Title2))
        {
            txtFirstName.Text = data.Title;
            txtLastName.Text = string.Empty;
        }
        else
        {
            txtFirstName.Text = data.Title;
            txtLastName.Text = data.Title2;
        }

        gridLookupTaxOffice.SetEditValue(data.TaxOfficeID);
        gridLookupRegion.SetEditValue(data.RegionId);
        txtPhoneNumber.Text = data.PhoneNumber;
        txtEmail.Text = data.Email;

        // The box shows the IBAN without its country prefix. Replace removes every "TR" in the
        // string, not only the leading one, so "TR12TR34" becomes "1234".
        if (data.Iban.StartsWith("TR"))
        {
            txtIBAN.Text = data.Iban.Replace("TR", "");
        }
        else
        {
            txtIBAN.Text = data.Iban;
        }

        spinPaymentPlanId.EditValue = data.PaymentPlanId;
        // Enforces a floor of 2 on the payment plan: a stored 0 or 1 shows as 2, while 5 stays 5.
        if (spinPaymentPlanId.EditValue.Tamsayi() < 2)
        {
            spinPaymentPlanId.EditValue = 2;
        }

        Result responseInvoiceAddress = await ApiHelper.GetByIdAsync(
            Reel.Core.Constants.ApiRoutes.CurrentAccounts.GetInvoiceAddressByCurrentAccountId, _currentAccountId);
        if (!responseInvoiceAddress.Success)
        {
            // This error path passes the whole Result to ShowErrorMessage, unlike the first
            // request, which passes only its Message.
            _tl.ShowErrorMessage(this, Text, responseInvoiceAddress);
            return;
        }
        _invoiceAddress = JsonConvert.DeserializeObject<DataResult<InvoiceAddressSelectViewModel>>(
                responseInvoiceAddress.Message).Data;
        // A missing address becomes an empty model, so later code can read _invoiceAddress without
        // a null check. Its InvoiceAddressId is then 0, so the address controls below are left
        // untouched.
        if (_invoiceAddress == null)
        {
            _invoiceAddress = new InvoiceAddressSelectViewModel();
        }

        if (_invoiceAddress.InvoiceAddressId > 0)
        {
            gridLookupCityId.SetEditValue(_invoiceAddress.CityId);
            gridLookupCountyId.SetEditValue(_invoiceAddress.CountyId);
            txtAdressDescription.Text = _invoiceAddress.Description;
            txtPostCode.Text = _invoiceAddress.PostCode;


        }

        // Uses the tax number just written to txtTaxNumber, so this lookup depends on the account
        // fields being filled first.
        Result responseEInvoice = await ApiHelper.GetByIdAsync(
            Reel.Core.Constants.ApiRoutes.Einvoice.IsEInvoiceUser, txtTaxNumber.Text);
        if (responseEInvoice.Success)
        {
            var dataEinvoce = JsonConvert.DeserializeObject<DataResult<EInvoiceUserResponse>>(
                responseEInvoice.Message).Data;
            chcEFatura.Checked = dataEinvoce.IsEInvoice;
            // Fills the invoice date only when the creation date is later than what bostarih()
            // returns for it. Otherwise the date editor is cleared to null.
            if (dataEinvoce.FirstCreationTime.Date > dataEinvoce.FirstCreationTime.Date.bostarih())
            {
                dtFaturaTarihi.DateTime = dataEinvoce.FirstCreationTime;
            }
            else
            {
                dtFaturaTarihi.EditValue = null;
            }

            // The old data source is detached before the alias list is rebuilt from the response.
            gridLookUpAlias.Properties.DataSource = null;
            List<EInvoiceAliasAddViewModel> aliasDataSource = new List<EInvoiceAliasAddViewModel>();

            // Sorting newest first puts the most recent alias at index 0, which is the one
            // selected below.
            foreach (var item in dataEinvoce.Aliases.OrderByDescending(x => x.CreationTime))
            {
                EInvoiceAliasAddViewModel @alias = new EInvoiceAliasAddViewModel();
                alias.Alias = item.Name;
                alias.StartDate = item.CreationTime;
                aliasDataSource.Add(alias);
            }
            gridLookUpAlias.Properties.DataSource = aliasDataSource;
            gridLookUpAlias.Properties.PopulateViewColumns();
            gridLookUpAlias.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            // Value and display member are both Alias, so EditValue holds the alias string itself,
            // as assigned at index 0.
            gridLookUpAlias.Properties.ValueMember = "Alias";
            gridLookUpAlias.Properties.DisplayMember = "Alias";

            if (aliasDataSource.Count > 0)
            {
                gridLookUpAlias.EditValue = aliasDataSource[0].Alias;
            }

            // Runs only when the e-invoice lookup succeeded. A failed lock check disables
            // layoutControlGroup1; the response body is not read.
            Result responseIsLocked = await ApiHelper.GetByIdAsync(
                Reel.Core.Constants.ApiRoutes.CurrentAccounts.IsLockedByCurrentAccountId, _currentAccountId);
            if (!responseIsLocked.Success)
            {
                layoutControlGroup1.Enabled = false;
            }

        }
    }

    /// <summary>
    /// Copies the vehicle into the shared dimension, brand/model and type controls and then
    /// resolves the owner and invoice accounts by id. Any exception is caught and shown with its
    /// full text, so Load continues.
    /// </summary>
    private async Task GetVehicleById()
    {
        try
        {
            Result response = await ApiHelper.GetByIdAsync(Reel.Core.Constants.ApiRoutes.Vehicles.GetById, _vehicleId);
            if (!response.Success)
            {
                _tl.ShowErrorMessage(this, Text, response.Message);
                return;
            }
            var data = JsonConvert.DeserializeObject<DataResult<Vehicle>>(response.Message).Data;
            txtAciklama.Text = data.Description;
            // A year of 1900 or earlier is treated as "no date" (for example DateTime.MinValue,
            // year 1), and the editor keeps its current value. The expiry dates below follow the
            // same rule.
            if (data.PlateRegistration.Year > 1900)
            {
                dtPlakaTescilTarihi.DateTime = data.PlateRegistration;
            }

            txtMotorNo.Text = data.EngineNumber;
            txtSaseNo.Text = data.ChassisNumber;
            clcYukseklik.Value = data.Height;
            clcBoy.Value = data.Size;
            clcEn.Value = data.Width;
            clcTasinabilirAgirlik.Value = data.Weight;
            txtPlaka.Text = data.PlateNumber;


            // The model is set before the brand. If the brand change handler runs, it reads this
            // model id before reloading the models and sets it again afterwards.
            gridLookupModel.SetEditValue(data.VehicleModelId);
            gridLookupMarka.SetEditValue(data.VehicleBrandId);


            gridLookupAracKasaTipi.SetEditValue(data.VehicleCaseTypeId);
            gridLookupAracTipi.SetEditValue(data.VehicleTypeId);
            // The same number goes into EditValue and SelectedIndex, so it also acts as the
            // position in the item list that Load fills from VehicleWorkingTypesEnum. This
            // overrides the default index 3 set in Load.
            cmbcalismasekli.EditValue = data.VehicleWorkingTypeId;
            cmbcalismasekli.SelectedIndex = data.VehicleWorkingTypeId;


            txtYear.Text = data.ModelYear.getstring();




            // The owner's account id is kept in txtRuhsatSahibi.Tag and its tax number in
            // txtPlaka.Tag. The shown name is Title + " " + Title2, so an empty Title2 leaves a
            // trailing space.
            if (data.CurrentAccountId > 0)
            {
                txtRuhsatSahibi.Tag = data.CurrentAccountId;
                Result responseRuhsatSahibi = await ApiHelper.GetByIdAsync(
                    Reel.Core.Constants.ApiRoutes.CurrentAccounts.GetById, data.CurrentAccountId);
                if (!responseRuhsatSahibi.Success)
                {
                    _tl.ShowErrorMessage(this, Text, responseRuhsatSahibi.Message);
                    // Returning here also skips the invoice company and all three expiry dates.
                    return;
                }
                var dataRuhsatSahibi = JsonConvert.DeserializeObject<DataResult<CurrentAccount>>(
                    responseRuhsatSahibi.Message).Data;

                txtRuhsatSahibi.Text = dataRuhsatSahibi.Title + " " + dataRuhsatSahibi.Title2;
                txtPlaka.Tag = dataRuhsatSahibi.TaxNumber.ToString();
            }

            // The invoice company follows the owner's pattern: its id goes to the Tag and its
            // title to the Text.
            if (data.InvoiceCurrentAccountId > 0)
            {
                txtFaturaFirmasi.Tag = data.InvoiceCurrentAccountId;
                Result responseFaturaFirmasi = await ApiHelper.GetByIdAsync(
                    Reel.Core.Constants.ApiRoutes.CurrentAccounts.GetById, data.InvoiceCurrentAccountId);
                if (!responseFaturaFirmasi.Success)
                {
                    _tl.ShowErrorMessage(this, Text, responseFaturaFirmasi.Message);
                    return;
                }
                var dataFaturaFirmasi = JsonConvert.DeserializeObject<DataResult<CurrentAccount>>(
                    responseFaturaFirmasi.Message).Data;

                txtFaturaFirmasi.Text = dataFaturaFirmasi.Title + " " + dataFaturaFirmasi.Title2;
            }

            if (data.InspectionExpiryDate.Year > 1900)
            {
                dtMuayeneBitisTarihi.EditValue = data.InspectionExpiryDate;
            }

            if (data.InsuranceExpiryDate.Year > 1900)
            {
                dtTrafikBitisTarihi.EditValue = data.InsuranceExpiryDate;
            }

            if (data.CertificateExpiryDate.Year > 1900)
            {
                dtYetkiBitisTarihi.EditValue = data.CertificateExpiryDate;
            }

        }
        catch (Exception ex)
        {
            _tl.ShowErrorMessage(this, Text, ex.ToString());
        }
    }


    /// <summary>
    /// Stores the driver in _driver for use elsewhere in the form. Without a try block here, an
    /// exception reaches the catch in Load.
    /// </summary>
    private async Task GetDriverById()
    {
        Result response = await ApiHelper.GetByIdAsync(Reel.Core.Constants.ApiRoutes.Drivers.GetById, _driverId);
        if (!response.Success)
        {
            _tl.ShowErrorMessage(this, Text, response.Message);
            return;
        }
        _driver = JsonConvert.DeserializeObject<DataResult<DriverViewModel>>(response.Message).Data;
        txtTc.Text = _driver.CitizenNumber;
        txtSurucuAd.Text = _driver.FirstName;
        txtSurucuSoyad.Text = _driver.LastName;
        if (_driver.BirthDate.Year > 1900)
        {
            dtSurucuDogumTarihi.DateTime = _driver.BirthDate;
        }

        txtSurucuTelefon.Text = _driver.PhoneNumber;
    }

    /// <summary>
    /// Fills the same shared dimension and brand/model controls as the vehicle, so when both ids
    /// are set in Load, the trailer's values win. The plate registration date is assigned with no
    /// year check.
    /// </summary>
    private async Task GetTrailerById()
    {
        try
        {
            Result response = await ApiHelper.GetByIdAsync(Reel.Core.Constants.ApiRoutes.Trailers.GetById, _trailerId);
            if (!response.Success)
            {
                _tl.ShowErrorMessage(this, Text, response.Message);
                return;
            }
            var data = JsonConvert.DeserializeObject<DataResult<Trailer>>(response.Message).Data;
            txtAciklama.Text = data.Description;
            dtPlakaTescilTarihi.DateTime = data.PlateRegistration;
            clcYukseklik.Value = data.Height;
            clcBoy.Value = data.Size;
            clcEn.Value = data.Width;
            clcTasinabilirAgirlik.Value = data.Weight;
            txtDorsePlaka.Text = data.PlateNumber;
            gridLookupModel.SetEditValue(data.VehicleModelId);
            gridLookupMarka.SetEditValue(data.VehicleBrandId);

            // The trailer type goes into gridLookupAracKasaTipi and the floor type into
            // gridLookupDorseKasaTipi.
            gridLookupAracKasaTipi.SetEditValue(data.TrailerTypeId);
            gridLookupDorseKasaTipi.SetEditValue(data.VehicleFloorTypeId);


            // The owner is fetched with data.CurrentAccountId even when it is 0. A failure returns
            // before the inspection date is set.
            Result responseRuhsat = await ApiHelper.GetByIdAsync(
                Reel.Core.Constants.ApiRoutes.CurrentAccounts.GetById, data.CurrentAccountId);
            if (!responseRuhsat.Success)
            {
                _tl.ShowErrorMessage(this, Text, responseRuhsat.Message);
                return;
            }
            var dataRuhsat = JsonConvert.DeserializeObject<DataResult<CurrentAccountSelectViewModel>>(
                responseRuhsat.Message).Data;
            // The owner's account Id is kept in the Tag, and its tax number box is made read-only
            // after loading.
            txtTaxNumberDorseSahibi.Tag = dataRuhsat.Id;
            txtTaxNumberDorseSahibi.Text = dataRuhsat.TaxNumber;
            txtCitizenNumberDorse.Text = dataRuhsat.CitizenNumber;
            txtTaxNumberDorseSahibi.ReadOnly = true;

            if (string.IsNullOrEmpty(dataRuhsat.Title2))
            {
                txtAdDorse.Text = dataRuhsat.Title;
                txtSoyadDorse.Text = string.Empty;
            }
            else
            {
                txtAdDorse.Text = dataRuhsat.Title;
                txtSoyadDorse.Text = dataRuhsat.Title2;
            }

            if (data.InspectionExpiryDate.Year > 1900)
            {
                dtMuayeneBitisTarihi.EditValue = data.InspectionExpiryDate;
            }

        }
        catch (Exception ex)
        {
            _tl.ShowErrorMessage(this, Text, ex.ToString());
        }
    }

    /// <summary>
    /// Hides lytAracTipiZorunlugu when any dataKasaTipZorunluluğu entry has the selected type's
    /// display text and Acilmayacak set. Otherwise it shows the group and makes all four dimension
    /// editors visible.
    /// </summary>
    private void GridLookupAracTipi_EditValueChanged(object sender, EventArgs e)
    {
        if (dataKasaTipZorunluluğu.Any(x => x.AracTipiAdi == gridLookupAracTipi.GetText.getstring() && x.Acilmayacak))
        {
            lytAracTipiZorunlugu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        else
        {
            lytAracTipiZorunlugu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            clcBoy.Visible = true;
            clcEn.Visible = true;
            clcYukseklik.Visible = true;
            clcTasinabilirAgirlik.Visible = true;
        }
    }

    /// <summary>
    /// Captures the current model id before the model list is reloaded for the new brand, then sets
    /// it again. Brand and model changes are ignored when the brand is null or not positive.
    /// </summary>
    private async void GridLookupMarka_EditValueChanged(object sender, EventArgs e)
    {
        if (gridLookupMarka.EditValue == null)
        {
            return;
        }

        int VehiclebrandId = gridLookupMarka.EditValue.Tamsayi();
        int VehiclemodelId = gridLookupModel.EditValue.Tamsayi();
        if (VehiclebrandId > 0)
        {
            await gridLookupModel.GetVehicleModels(VehiclebrandId);

            gridLookupModel.SetEditValue(VehiclemodelId);
        }
    }

    /// <summary>
    /// Fetches the selected vehicle type when its id is positive. A failed response shows an error,
    /// and any exception is swallowed without a message.
    /// </summary>
    private async void gridLookupAracTipi_EditValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (gridLookupAracTipi.EditValue.Tamsayi() > 0)
            {
                Result response = await ApiHelper.GetByIdAsync(
                    Reel.Core.Constants.ApiRoutes.VehicleTypes.GetById, gridLookupAracTipi.EditValue.Tamsayi());
                if (!response.Success)
                {
                    _tl.ShowErrorMessage(this, Text, response.Message);
                    return;
                }
                var data = JsonConvert.DeserializeObject<DataResult<VehicleType>>(response.Message).Data;
            }
        }
        catch
        {
            return;
        }
    }

    /// <summary>
    /// Fills the lookups first, then loads records for each positive id, so values set by the Get
    /// methods find their lists populated.
    /// </summary>
    private async void frm351AracTanitim_Load(object sender, EventArgs e)
    {
        try
        {
            // A positive _printNumber disables the ribbon and the Root layout, making the form
            // view-only.
            if (_printNumber > 0)
            {
                ribbon.Enabled = false;
                Root.Enabled = false;
            }
            // The enum items must exist before SelectedIndex is set below and in GetVehicleById.
            cmbcalismasekli.Properties.Items.AddEnum<VehicleWorkingTypesEnum>();

            // Each lookup is initialized before its list is fetched.
            gridLookupRegion.Init(this, TextEditStyles.Standard, false);
            gridLookupRegion.Init(this, TextEditStyles.Standard, false);
            gridLookupCityId.Init(this, TextEditStyles.Standard, false);
            gridLookupCountyId.Init(this, TextEditStyles.Standard, false);
            gridLookupTaxOffice.Init(this, TextEditStyles.Standard, false);




            gridLookupTreylerTipi.Init(this, TextEditStyles.Standard, false);
            await gridLookupTreylerTipi.GetVehicleTypes(2);

            gridLookupDorseKasaTipi.Init(this, TextEditStyles.Standard, false);
            await gridLookupDorseKasaTipi.GetVehicleTypes(4);

            gridLookupAracTipi.Init(this, TextEditStyles.Standard, false);
            await gridLookupAracTipi.GetVehicleTypes(1);



            gridLookupAracKasaTipi.Init(this, TextEditStyles.Standard, false);
            await gridLookupAracKasaTipi.GetVehicleTypes(2);



            gridLookupMarka.Init(this, TextEditStyles.Standard, false);
            await gridLookupMarka.GetVehicleBrands();
            gridLookupDorseMarka.Init(this, TextEditStyles.Standard, false);
            await gridLookupDorseMarka.GetVehicleBrands();
            gridLookupDorseModel.Init(this, TextEditStyles.Standard, false);
            gridLookupModel.Init(this, TextEditStyles.Standard, false);





            // Cities, regions and tax offices are loaded before GetCurrentAccountById sets values
            // in these lookups.
            await gridLookupCityId.GetCities();

            await gridLookupRegion.GetRegions();

            await gridLookupTaxOffice.GetTaxOffices();

            lytAracTipiZorunlugu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Default working type, overwritten when a vehicle is loaded.
            cmbcalismasekli.SelectedIndex = 3;
            if (_currentAccountId > 0)
            {
                await GetCurrentAccountById();
            }


            // After the record loads, the attachment type list for the form's Tag id is requested.
            // A failure warns and returns, which also skips the driver and trailer sections.
            if (_vehicleId > 0)
            {
                await GetVehicleById();
                List<DosyaEkTipleri> attachmentFileTypes = GetVehicleAttachmentFileTypes();

                DefaultReturn sn = _attachmentFiles.DosyaEkTipleriListesi(
                    Oturum.o, Tag.Tamsayi(), attachmentFileTypes);

                if (!sn.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, sn.Sonuc);
                    return;
                }

                // The new empty list is replaced right away by the deserialized result.
                _dataAttachmentVehicles = new List<DosyaEkTipleri>();
                _dataAttachmentVehicles = JsonConvert.DeserializeObject<List<DosyaEkTipleri>>(sn.Sonuc);
            }

            // Same pattern as the vehicle section, using the driver's attachment types.
            if (_driverId > 0)
            {
                await GetDriverById();
                List<DosyaEkTipleri> attachmentFileTypes = GetDriverAttachmentFileTypes();

                DefaultReturn sn = _attachmentFiles.DosyaEkTipleriListesi(
                    Oturum.o, Tag.Tamsayi(), attachmentFileTypes);

                if (!sn.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, sn.Sonuc);
                    return;
                }

                _dataAttachmentDrivers = new List<DosyaEkTipleri>();
                _dataAttachmentDrivers = JsonConvert.DeserializeObject<List<DosyaEkTipleri>>(sn.Sonuc);
            }

            // Same pattern again, using the trailer's attachment types.
            if (_trailerId > 0)
            {
                await GetTrailerById();
                List<DosyaEkTipleri> attachmentFileTypes = GetTrailerAttachmentFileTypes();

                DefaultReturn sn = _attachmentFiles.DosyaEkTipleriListesi(
                    Oturum.o, Tag.Tamsayi(), attachmentFileTypes);

                if (!sn.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, sn.Sonuc);
                    return;
                }

                _dataAttachmentTrailers = new List<DosyaEkTipleri>();
                _dataAttachmentTrailers = JsonConvert.DeserializeObject<List<DosyaEkTipleri>>(sn.Sonuc);
            }
        }
        catch (Exception ex)
        {
            _tl.ShowErrorMessage(this, Text, ex.ToString());
        }
    }

    /// <summary>
    /// Looks up a person by identity number and fills the driver name boxes. Numbers shorter than
    /// 11 characters are rejected with a warning before any request is made.
    /// </summary>
    private async Task SurucuGetTaxPayer(string KimlikNo)
    {
        try
        {
            if (KimlikNo.Length < 11)
            {
                _tl.ShowWarningMessage(this, Text, " T.C. No minimum 11 karakter olmalıdır!");
                return;
            }

            Result response = await ApiHelper.GetByIdAsync(Reel.Core.Constants.ApiRoutes.Einvoice.GetCompanyInfo, KimlikNo);
            if (!response.Success)
            {
                // The whole Result is passed to the error display, not only its Message.
                _tl.ShowErrorMessage(this, Text, response);
                return;
            }

            var data = JsonConvert.DeserializeObject<DataResult<CompanyInfoResponse>>(response.Message).Data;

            txtSurucuAd.Text = data.FirstName;
            txtSurucuSoyad.Text = data.LastName;
        }
        catch (Exception ex)
        {
            // Exceptions, including a null KimlikNo failing on Length, are shown as a warning
            // rather than an error.
            _tl.ShowWarningMessage(this, Text, ex.ToString());
        }
    }

    private void txtEhliyetKarekod_KeyDown(object sender, KeyEventArgs e)
    {
    }

    /// <summary>
    /// Only the predefined Clear button acts; other buttons on the editor do nothing.
    /// </summary>
    private void txtEhliyetKarekod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)
        {
            txtEhliyetKarekod.Text = string.Empty;
        }
    }

    /// <summary>
    /// Reads the city and the current county, reloads the counties for a positive city, then sets
    /// the earlier county again.
    /// </summary>
    private async void gridLookupCityTedarikci_EditValueChanged(object sender, EventArgs e)
    {
        if (gridLookupCityId.EditValue == null)
        {
            return;
        }

        int cityId = gridLookupCityId.EditValue.Tamsayi();
        int CountyId = gridLookupCountyId.EditValue.Tamsayi();
        if (cityId > 0)
        {
            await gridLookupCountyId.GetCounties(cityId);

            gridLookupCountyId.SetEditValue(CountyId);
        }
    }

    private void txtDorseRuhsatKarekod_KeyDown(object sender, KeyEventArgs e)
    {

    }

    /// <summary>
    /// Mirrors the vehicle brand handler for the trailer brand and model lookups.
    /// </summary>
    private async void gridLookupDorseMarka_EditValueChanged(object sender, EventArgs e)
    {
        if (gridLookupDorseMarka.EditValue == null)
        {
            return;
        }

        int VehiclebrandId = gridLookupDorseMarka.EditValue.Tamsayi();
        int VehiclemodelId = gridLookupDorseModel.EditValue.Tamsayi();
        if (VehiclebrandId > 0)
        {
            await gridLookupDorseModel.GetVehicleModels(VehiclebrandId);

            gridLookupDorseModel.SetEditValue(VehiclemodelId);
        }
    }

    /// <summary>
    /// Opens the attachments dialog for a saved account. An id of 0 shows a warning instead, and
    /// the form is disabled while the message box is open.
    /// </summary>
    private void btnTedarikciDosyaEki_Click(object sender, EventArgs e)
    {
        if (_currentAccountId == 0)
        {
            Enabled = false;
            _tl.MesajGoster(Text, "Kayitli Tedarikci' ye Dosya Eklenebilir Kayit Edildikten Sonra Deneyiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Enabled = true;
        }
        else
        {
            var createGuidarray = new byte[16];
            // Builds a Guid whose first four bytes are the account id and the rest zero. On a
            // little-endian machine, id 5 gives 00000005-0000-0000-0000-000000000000.
            BitConverter.GetBytes(_currentAccountId).CopyTo(createGuidarray, 0);
            Guid createGuid = new Guid(createGuidarray);

            List<DosyaEkTipleri> attachmentFileTypes = new List<DosyaEkTipleri>();
            attachmentFileTypes.Add(new DosyaEkTipleri()
            {
                TableName = "CurrentAccounts",
                TableKayitGuid = createGuid,
            });

            bool isOpenExport = false;
            // The dialog is modal, so this handler returns only after it closes.
            BririLix.Sistem.Kartlar.frmAttachments frmAttachments = new BririLix.Sistem.Kartlar.frmAttachments(isOpenExport, 147, attachmentFileTypes, null, true, true, true);
            frmAttachments.StartPosition = FormStartPosition.CenterScreen;
            frmAttachments.ShowDialog();
        }
    }
}
