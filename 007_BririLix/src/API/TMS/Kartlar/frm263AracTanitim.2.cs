/*
 * Drives a multi-page vehicle registration form: it fills owner, supplier, trailer-owner and
 * driver fields from a company-info lookup keyed by an ID/tax number, and moves the user between
 * tab pages once each page's required fields pass. Scanning a licence QR code splits it into
 * licence number, plate and ID number, then runs the owner lookup and asks whether the invoice
 * company is the same. Lookups share one pattern: call the service, deserialize the payload from
 * the response message, then match the returned tax office, city and county by name against lists
 * already bound to the grid lookups. County matching only works after the county list for the
 * found city is loaded, so each lookup awaits that load before searching it. The page buttons set
 * PageVisible on every page involved, so the form shows only the current step.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using BririLix.API.Modules;
using BririLix.Sistem;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Reel.Core;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.ViewModels;
using Reel.Entities.ViewModels.TaxOfficeViewModels;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.CityViewModels;
using Reel.Entities.ViewModels.CountyViewModels;
using Reel.Entities.ViewModels.VehicleBrandViewModels;
using Reel.Entities.ViewModels.VehicleModelViewModels;
using Reel.Entities.ViewModels.VehicleTypeViewModels;

namespace BririLix.API.TMS.Kartlar
{
    public partial class frm263AracTanitim : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Model lookup for the selected brand; the brand handler reloads its list through
        /// GetVehicleModels and restores its previous value.
        /// </summary>
        private GridLookupCommon gridLookupModel;
        /// <summary>
        /// Fills the vehicle-owner fields from the company-info service. Any exception, including a
        /// null KimlikNo failing at .Length or a response without Adres, is caught and its full
        /// text passed to the warning call at the end.
        /// </summary>
        private async Task GetTaxPayer(string KimlikNo)
        {
            try
            {
                // IDs shorter than 10 characters get only a warning and no service call; 10 or
                // more characters go to the lookup.
                if (KimlikNo.Length < 10)
                {

                    _tl.ShowWarningMessage(this, this.Text, "Vergi No / T.C. No minimum 10 karakter olmalıdır!");
                }
                else
                {
                    // On success the service puts the JSON payload in Message, which is why it is
                    // deserialized below rather than read from a typed field.
                    Result response = await ApiHelper.GetByIdAsync(Reel.Core.Constants.ApiRoutes.Einvoice.GetCompanyInfo, KimlikNo);
                    if (!response.Success)
                    {
                        _tl.ShowErrorMessage<Form>(this, this.Text, response);
                    }
                    else
                    {
                        // The tax office list is whatever is currently bound to
                        // gridLookupTaxOffice, so it must be loaded before this runs for a match
                        // to be found.
                        CompanyInfoResponse data = JsonConvert.DeserializeObject<DataResult<CompanyInfoResponse>>(response.Message).Data;
                        List<TaxOfficeGridLookupViewModel> taxOfficeList = (List<TaxOfficeGridLookupViewModel>)gridLookupTaxOffice.DataSource;
                        // Locks the owner tax number once a lookup has succeeded, so the filled
                        // fields stay tied to that number.
                        txtTaxNumberAracSahibi.ReadOnly = true;
                        txtUnvan.Text = data.Title;
                        txtAd.Text = data.FirstName;
                        txtSoyad.Text = data.LastName;
                        // With no address entries, only title and names are filled and tax office,
                        // address, city and county stay unchanged.
                        if (data.Adres.Count > 0)
                        {
                            // Strips the office-type suffixes so the name matches the list entry,
                            // e.g. "MERKEZ VD. BAŞKANLIĞI" becomes "MERKEZ " and then "MERKEZ"
                            // after Trim. Both sides go through ToUpper and Trim, so case and edge
                            // spaces do not block a match.
                            string taxoffice = data.Adres.First().TaxSchemeName.getstring().Replace("MÜD.", "").Replace("VD. BAŞKANLIĞI", "").ToUpper().Trim();
                            // No match leaves the tax office selection as it was.
                            TaxOfficeGridLookupViewModel findTaxOffice = taxOfficeList.Find(x => x.Name.ToUpper().Trim() == taxoffice);
                            if (findTaxOffice != null)
                            {
                                gridLookupTaxOffice.SetEditValue(findTaxOffice.Id);
                            }
                            // Only the first address is used, matching the tax office taken from
                            // First() above.
                            CompanyAdres adr = data.Adres[0];

                            // City names must match exactly after upper-casing; unlike the tax
                            // office, neither side is trimmed.
                            string adres = " " + adr.Street.getstring();
                            txtAdres.Text = adres;
                            List<CityGridLookupViewModel> cityList = (List<CityGridLookupViewModel>)gridLookupCity.DataSource;
                            CityGridLookupViewModel findCity = cityList.Find(x => x.Name.ToUpper() == adr.City.getstring().ToUpper());
                            if (findCity != null)
                            {
                                gridLookupCity.SetEditValue(findCity.Id);
                                // Counties are loaded for the found city before the county list is
                                // read. Without this await, the Find below would search the
                                // previous city's counties.
                                if (findCity.Id > 0)
                                {
                                    await gridLookupCounty.GetCounties(findCity.Id);
                                }
                                List<CountyGridLookupViewModel> countyList = (List<CountyGridLookupViewModel>)gridLookupCounty.DataSource;
                                CountyGridLookupViewModel findCounty = countyList.Find(x => x.Name.ToUpper() == adr.County.getstring().ToUpper());
                                if (findCounty != null)
                                {
                                    gridLookupCounty.SetEditValue(findCounty.Id);
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowWarningMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Same flow as GetTaxPayer, but writes title, names, address, city and county into the
        /// supplier controls and locks txtTaxNumber. The tax office match still goes into the
        /// shared gridLookupTaxOffice.
        /// </summary>
        private async Task GetTaxPayerTedarikci(string KimlikNo)
        {
            try
            {
                // Fewer than 10 characters only warns; no service call is made.
                if (KimlikNo.Length < 10)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Vergi No / T.C. No minimum 10 karakter olmalıdır!");
                }
                else
                {
                    Result response = await ApiHelper.GetByIdAsync(Reel.Core.Constants.ApiRoutes.Einvoice.GetCompanyInfo, KimlikNo);
                    if (!response.Success)
                    {
                        _tl.ShowErrorMessage<Form>(this, this.Text, response);
                    }
                    else
                    {
                        // The payload arrives as JSON in Message and is unwrapped from DataResult
                        // to its Data.
                        CompanyInfoResponse data = JsonConvert.DeserializeObject<DataResult<CompanyInfoResponse>>(response.Message).Data;
                        List<TaxOfficeGridLookupViewModel> taxOfficeList = (List<TaxOfficeGridLookupViewModel>)gridLookupTaxOffice.DataSource;
                        txtTaxNumber.ReadOnly = true;
                        txtUnvanTedarikci.Text = data.Title;
                        txtAdTedarikci.Text = data.FirstName;
                        txtSoyadTedarikci.Text = data.LastName;
                        // Everything from the tax office down depends on at least one address;
                        // without one only title and names change.
                        if (data.Adres.Count > 0)
                        {
                            // Suffix stripping and upper-casing make the service name comparable
                            // to the list entries, e.g. "MERKEZ VD. BAŞKANLIĞI" gives "MERKEZ".
                            string taxoffice = data.Adres.First().TaxSchemeName.getstring().Replace("MÜD.", "").Replace("VD. BAŞKANLIĞI", "").ToUpper().Trim();
                            TaxOfficeGridLookupViewModel findTaxOffice = taxOfficeList.Find(x => x.Name.ToUpper().Trim() == taxoffice);
                            if (findTaxOffice != null)
                            {
                                gridLookupTaxOffice.SetEditValue(findTaxOffice.Id);
                            }
                            CompanyAdres adr = data.Adres[0];

                            // The street is padded with one space on each side before it goes into
                            // the supplier address box.
                            string adres = " " + adr.Street.getstring() + " ";
                            txtAdresTedarikci.Text = adres;
                            List<CityGridLookupViewModel> cityList = (List<CityGridLookupViewModel>)gridLookupCityTedarikci.DataSource;
                            // The supplier city is matched against the supplier city lookup's own
                            // list by exact upper-cased name.
                            CityGridLookupViewModel findCity = cityList.Find(x => x.Name.ToUpper() == adr.City.getstring().ToUpper());
                            if (findCity != null)
                            {
                                gridLookupCityTedarikci.SetEditValue(findCity.Id);
                                // The supplier county list must be reloaded for the found city
                                // before it is searched, otherwise the match runs against stale
                                // data.
                                if (findCity.Id > 0)
                                {
                                    await gridLookupCountyTedarikci.GetCounties(findCity.Id);
                                }
                                List<CountyGridLookupViewModel> countyList = (List<CountyGridLookupViewModel>)gridLookupCountyTedarikci.DataSource;
                                CountyGridLookupViewModel findCounty = countyList.Find(x => x.Name.ToUpper() == adr.County.getstring().ToUpper());
                                if (findCounty != null)
                                {
                                    gridLookupCountyTedarikci.SetEditValue(findCounty.Id);
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowWarningMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Fills only the driver's first and last name from the same company-info service, using
        /// the 11-character rule for personal IDs instead of 10.
        /// </summary>
        private async Task SurucuGetTaxPayer(string KimlikNo)
        {
            try
            {
                // A 10-character tax number is rejected here even though the other lookups accept
                // it; only 11 or more characters reach the service.
                if (KimlikNo.Length < 11)
                {
                    _tl.ShowWarningMessage(this, this.Text, " T.C. No minimum 11 karakter olmalıdır!");
                }
                else
                {
                    Result response = await ApiHelper.GetByIdAsync(Reel.Core.Constants.ApiRoutes.Einvoice.GetCompanyInfo, KimlikNo);
                    if (!response.Success)
                    {
                        _tl.ShowErrorMessage<Form>(this, this.Text, response);
                    }
                    else
                    {
                        // Only FirstName and LastName are read, so address and tax office data in
                        // the response are not used for the driver.
                        CompanyInfoResponse data = JsonConvert.DeserializeObject<DataResult<CompanyInfoResponse>>(response.Message).Data;
                        txtSurucuAd.Text = data.FirstName;
                        txtSurucuSoyad.Text = data.LastName;
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowWarningMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Trailer-owner variant of the lookup: writes title and names into the trailer controls
        /// and locks txtTaxNumberDorseSahibi. Tax office, address, city and county go to the same
        /// controls GetTaxPayer fills.
        /// </summary>
        private async Task DorseGetTaxPayer(string KimlikNo)
        {
            try
            {
                // Fewer than 10 characters gives only a warning.
                if (KimlikNo.Length < 10)
                {

                    _tl.ShowWarningMessage(this, this.Text, "Vergi No / T.C. No minimum 10 karakter olmalıdır!");
                }
                else
                {
                    Result response = await ApiHelper.GetByIdAsync(Reel.Core.Constants.ApiRoutes.Einvoice.GetCompanyInfo, KimlikNo);
                    if (!response.Success)
                    {
                        _tl.ShowErrorMessage<Form>(this, this.Text, response);
                    }
                    else
                    {
                        // Deserializes the JSON payload in Message and takes its Data.
                        CompanyInfoResponse data = JsonConvert.DeserializeObject<DataResult<CompanyInfoResponse>>(response.Message).Data;
                        List<TaxOfficeGridLookupViewModel> taxOfficeList = (List<TaxOfficeGridLookupViewModel>)gridLookupTaxOffice.DataSource;
                        txtTaxNumberDorseSahibi.ReadOnly = true;
                        txtUnvanDorse.Text = data.Title;
                        txtAdDorse.Text = data.FirstName;
                        txtSoyadDorse.Text = data.LastName;
                        // Address-dependent fields are filled only when the response has at least
                        // one address.
                        if (data.Adres.Count > 0)
                        {
                            // Normalizes the tax office name the same way as the owner lookup,
                            // e.g. "MERKEZ VD. BAŞKANLIĞI" gives "MERKEZ".
                            string taxoffice = data.Adres.First().TaxSchemeName.getstring().Replace("MÜD.", "").Replace("VD. BAŞKANLIĞI", "").ToUpper().Trim();
                            TaxOfficeGridLookupViewModel findTaxOffice = taxOfficeList.Find(x => x.Name.ToUpper().Trim() == taxoffice);
                            if (findTaxOffice != null)
                            {
                                gridLookupTaxOffice.SetEditValue(findTaxOffice.Id);
                            }
                            CompanyAdres adr = data.Adres[0];

                            // Unlike the other two lookups, the street is used without padding.
                            string adres = adr.Street.getstring() ?? "";
                            txtAdres.Text = adres;
                            List<CityGridLookupViewModel> cityList = (List<CityGridLookupViewModel>)gridLookupCity.DataSource;
                            CityGridLookupViewModel findCity = cityList.Find(x => x.Name.ToUpper() == adr.City.getstring().ToUpper());
                            if (findCity != null)
                            {
                                gridLookupCity.SetEditValue(findCity.Id);
                                // The county list is loaded for the matched city before the county
                                // Find runs, so the match uses that city's counties.
                                if (findCity.Id > 0)
                                {
                                    await gridLookupCounty.GetCounties(findCity.Id);
                                }
                                List<CountyGridLookupViewModel> countyList = (List<CountyGridLookupViewModel>)gridLookupCounty.DataSource;
                                CountyGridLookupViewModel findCounty = countyList.Find(x => x.Name.ToUpper() == adr.County.getstring().ToUpper());
                                if (findCounty != null)
                                {
                                    gridLookupCounty.SetEditValue(findCounty.Id);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowWarningMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Enter, or Tab without Shift, processes the scanned licence QR text. Shift+Tab moves back
        /// without triggering it.
        /// </summary>
        private async void txtRuhsatKarekod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                // At least three dash-separated parts are needed; fewer gives a warning and stops
                // before any field is overwritten.
                if (txtRuhsatKarekod.Text.Split('-').Length < 3)
                {
                    _tl.ShowWarningMessage<Form>(this, this.Text, "Ruhsat Karekod Okutunuz!");
                    return;
                }
                // Parts map by position, e.g. "12345-34ABC123-1234567890" gives licence number
                // "12345", plate "34ABC123" and ID "1234567890". Any parts after the third are
                // ignored.
                txtRuhsatNo.Text = txtRuhsatKarekod.Text.Split('-')[0];
                txtPlaka.Text = txtRuhsatKarekod.Text.Split('-')[1];
                txtTcVkn.Text = txtRuhsatKarekod.Text.Split('-')[2];
                // The owner lookup finishes before the question is shown, so the user sees the
                // filled owner data when answering.
                await GetTaxPayer(txtTcVkn.Text);
                DialogResult Mesaj = XtraMessageBox.Show("Ruhsat Sahibi İle Fatura Firması Aynı Mı?" + Environment.NewLine, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Mesaj == DialogResult.Yes)
                {
                    // Yes marks the owner and invoice company as the same and leaves the company
                    // page hidden.
                    chcRuhsatSahibiAyni.Checked = true;
                }
                else
                {
                    // No reveals the company page and clears its tax number so a different company
                    // can be entered.
                    chcRuhsatSahibiAyni.Checked = false;
                    pageCari.PageVisible = true;
                    txtTaxNumber.Text = "";
                }
            }
        }
        /// <summary>
        /// Reloads the model list whenever a brand is chosen. The current model id is read before
        /// the reload and set back afterwards, so it stays selected if the new list still has that
        /// id.
        /// </summary>
        private async void GridLookupMarka_EditValueChanged(object sender, EventArgs e)
        {
            if (gridLookupMarka.EditValue != null)
            {
                int VehiclebrandId = gridLookupMarka.EditValue.Tamsayi();
                int VehiclemodelId = gridLookupModel.EditValue.Tamsayi();
                // A brand value that gives 0 or less through Tamsayi skips the reload.
                if (VehiclebrandId > 0)
                {
                    await gridLookupModel.GetVehicleModels(VehiclebrandId);
                    gridLookupModel.SetEditValue(VehiclemodelId);
                }
            }
        }
        /// <summary>
        /// Reloads counties for the chosen city, reading the current county id first and restoring
        /// it after the new list is bound, the same way the brand handler keeps the model.
        /// </summary>
        private async void GridLookupCity_EditValueChanged(object sender, EventArgs e)
        {
            if (gridLookupCity.EditValue != null)
            {
                int cityId = gridLookupCity.EditValue.Tamsayi();
                int CountyId = gridLookupCounty.EditValue.Tamsayi();
                if (cityId > 0)
                {
                    await gridLookupCounty.GetCounties(cityId);
                    gridLookupCounty.SetEditValue(CountyId);
                }
            }
        }
        /// <summary>
        /// When a vehicle type with a positive id is chosen, requests that type by id from the
        /// service. A failed response shows its Message, and any exception is caught here without
        /// further handling.
        /// </summary>
        private async void gridLookupAracTipi_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridLookupAracTipi.EditValue.Tamsayi() > 0)
                {
                    Result response = await ApiHelper.GetByIdAsync(Reel.Core.Constants.ApiRoutes.VehicleTypes.GetById, gridLookupAracTipi.EditValue.Tamsayi());
                    if (!response.Success)
                    {
                        _tl.ShowErrorMessage< Form>(this, this.Text, response.Message);
                    }
                    else
                    {
                        VehicleType data = JsonConvert.DeserializeObject<DataResult<VehicleType>>(response.Message).Data;
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// The company page can only be left after a licence has been scanned, which is what fills
        /// txtTcVkn. Otherwise focus returns to the QR box.
        /// </summary>
        private void btnCariIleri_Click(object sender, EventArgs e)
        {
            if (txtTcVkn.Text.Length == 0)
            {
                _tl.ShowWarningMessage<Form>(this, this.Text, "Ruhsat Karekod Okutunuz!");
                txtRuhsatKarekod.Focus();
            }
            else
            {
                // Moves forward by visibility alone: the supplier page is shown and the company
                // and vehicle pages are hidden.
                pageTedarikciBilgileri.PageVisible = true;
                pageCari.PageVisible = false;
                pageAracBilgileri.PageVisible = false;

            }
        }
        /// <summary>
        /// Validates the vehicle page in a fixed order and stops at the first failure, focusing
        /// that control. Only when every check passes does it go to the trailer page or the driver
        /// page.
        /// </summary>
        private void btnileriArac_Click(object sender, EventArgs e)
        {
            // A working mode must be picked, and the vehicle type must be neither null nor empty
            // text.
            if (cmbcalismasekli.SelectedIndex < 0)
            {
                _tl.ShowWarningMessage<Form>(this, this.Text, "Çalışma Şekli Zorunlu!");
                cmbcalismasekli.Focus();
            }
            else if (gridLookupAracTipi.EditValue == null)
            {
                _tl.ShowWarningMessage<Form>(this, this.Text, "Arac Tipi Zorunlu!");
                gridLookupAracTipi.Focus();
            }
            else if (gridLookupAracTipi.EditValue.getstring() == "")
            {
                _tl.ShowWarningMessage<Form>(this, this.Text, "Arac Tipi Zorunlu!");
                gridLookupAracTipi.Focus();
            }
            else
            {
                // Body type is required only when dataKasaTipZorunluluğu has a row whose type and
                // body names equal the displayed texts and whose Acilmayacak is false. In that
                // case a null body value blocks moving on.
                if (dataKasaTipZorunluluğu.Any(x => x.AracTipiAdi == gridLookupAracTipi.GetText.getstring() && x.AracKasaTipiAdi == gridLookupAracKasaTipi.GetText.getstring() && x.Acilmayacak == false))
                {
                    if (gridLookupAracKasaTipi.EditValue == null)
                    {
                        _tl.ShowWarningMessage<Form>(this, this.Text, "Arac Kasa Tipi Zorunlu!");
                        gridLookupAracKasaTipi.Focus();
                        return;
                    }
                }

                if (gridLookupMarka.EditValue == null)
                {
                    _tl.ShowWarningMessage<Form>(this, this.Text, "Araç Marka Zorunlu!");
                    gridLookupMarka.Focus();
                }
                else if (clcModelYılı.Value <= 0)
                {
                    _tl.ShowWarningMessage<Form>(this, this.Text, "Araç Model Yılı Zorunlu!");
                    clcModelYılı.Focus();
                }
                else if (dtMuayeneBitisTarihi.EditValue == null)
                {
                    _tl.ShowWarningMessage<Form>(this, this.Text, "Araç Muayene Bitiş Tarihi Zorunlu!");
                    dtMuayeneBitisTarihi.Focus();
                }
                else if (dtMuayeneBitisTarihi.EditValue.getdate() < DateTime.Now.Date)
                {
                    _tl.ShowWarningMessage<Form>(this, this.Text, "Araç Muayene Bitiş Tarihi Hatalı!");
                    dtMuayeneBitisTarihi.Focus();
                }
                else if (dtYetkiBitisTarihi.EditValue == null)
                {
                    _tl.ShowWarningMessage<Form>(this, this.Text, "Araç Yetki Bitiş Tarihi Zorunlu!");
                    dtYetkiBitisTarihi.Focus();
                }
                else if (dtYetkiBitisTarihi.EditValue.getdate() < DateTime.Now.Date)
                {
                    _tl.ShowWarningMessage<Form>(this, this.Text, "Araç Yetki  Bitiş Tarihi Hatalı!");
                    dtYetkiBitisTarihi.Focus();
                }
                else if (dtTrafikBitisTarihi.EditValue == null)
                {
                    _tl.ShowWarningMessage<Form>(this, this.Text, "Araç Trafik Sigortasi Bitiş Tarihi Zorunlu!");
                    dtTrafikBitisTarihi.Focus();
                }
                else if (dtTrafikBitisTarihi.EditValue.getdate() < DateTime.Now.Date)
                {
                    _tl.ShowWarningMessage<Form>(this, this.Text, "Araç Trafik Sigortasi Bitiş Tarihi Hatalı!");
                    dtTrafikBitisTarihi.Focus();
                }
                else
                {
                    // Only a vehicle type displayed exactly as "ÇEKİCİ" goes through the trailer
                    // page; every other type goes straight to the driver page.
                    if (gridLookupAracTipi.GetText.getstring() == "ÇEKİCİ")
                    {
                        xtraTabControl1.SelectedTabPage = pageDorseBilgiler;
                        pageCari.PageVisible = false;
                        pageAracBilgileri.PageVisible = false;
                        pageDorseBilgiler.PageVisible = true;
                    }
                    else
                    {
                        xtraTabControl1.SelectedTabPage = pageSurucuBilgileri;
                        pageCari.PageVisible = false;
                        pageAracBilgileri.PageVisible = false;
                        pageDorseBilgiler.PageVisible = false;
                        pageSurucuBilgileri.PageVisible = true;
                    }
                }
            }
        }
        /// <summary>
        /// Enter, or Tab without Shift, in the driver ID box runs the driver name lookup.
        /// </summary>
        private async void txtTc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                await SurucuGetTaxPayer(txtTc.Text);
            }
        }
        /// <summary>
        /// Trailer plate, brand, trailer type and body type are all required, checked in that
        /// order. When all are set, the driver page is shown.
        /// </summary>
        private void btnDorseileri_Click(object sender, EventArgs e)
        {
            if (txtDorsePlaka.Text == "")
            {
                _tl.ShowWarningMessage<Form>(this, this.Text, "Dorse Plaka Zorunlu!");
                txtDorsePlaka.Focus();
            }
            else if (gridLookupDorseMarka.EditValue == null)
            {
                _tl.ShowWarningMessage<Form>(this, this.Text, "Dorse Marka Zorunlu!");
                gridLookupDorseMarka.Focus();
            }
            else if (gridLookupTreylerTipi.EditValue == null)
            {
                _tl.ShowWarningMessage<Form>(this, this.Text, "Dorse Tipi Zorunlu!");
                gridLookupTreylerTipi.Focus();
            }
            else if (gridLookupDorseKasaTipi.EditValue == null)
            {
                _tl.ShowWarningMessage<Form>(this, this.Text, "Dorse Kasa Zorunlu!");
                gridLookupDorseKasaTipi.Focus();
            }

            else
            {

                xtraTabControl1.SelectedTabPage = pageSurucuBilgileri;
                pageCari.PageVisible = false;
                pageAracBilgileri.PageVisible = false;
                pageDorseBilgiler.PageVisible = false;
                pageSurucuBilgileri.PageVisible = true;
            }
        }
        /// <summary>
        /// Going back from the driver page mirrors the forward branch: a type displayed as "ÇEKİCİ"
        /// returns to the trailer page, any other type to the vehicle page.
        /// </summary>
        private void btnSurucuGeri_Click(object sender, EventArgs e)
        {
            if (gridLookupAracTipi.GetText.getstring() == "ÇEKİCİ")
            {
                xtraTabControl1.SelectedTabPage = pageDorseBilgiler;
                pageDorseBilgiler.PageVisible = true;
                pageCari.PageVisible = false;
                pageAracBilgileri.PageVisible = false;
                pageSurucuBilgileri.PageVisible = false;
            }
            else
            {
                xtraTabControl1.SelectedTabPage = pageAracBilgileri;
                pageCari.PageVisible = false;
                pageSurucuBilgileri.PageVisible = false;
                pageDorseBilgiler.PageVisible = false;
                pageAracBilgileri.PageVisible = true;
            }
        }
        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Going back from the vehicle page leaves only the supplier page visible.
        /// </summary>
        private void btnAracGeri_Click(object sender, EventArgs e)
        {
            xtraTabControl1.SelectedTabPage = pageCari;
            pageCari.PageVisible = false;
            pageAracBilgileri.PageVisible = false;
            pageDorseBilgiler.PageVisible = false;
            pageSurucuBilgileri.PageVisible = false;
            pageTedarikciBilgileri.PageVisible = true;
        }

        /// <summary>
        /// Going back from the trailer page always returns to the vehicle page, since only that
        /// page leads to the trailer page.
        /// </summary>
        private void btnDorseGeri_Click(object sender, EventArgs e)
        {
            xtraTabControl1.SelectedTabPage = pageAracBilgileri;
            pageCari.PageVisible = false;
            pageAracBilgileri.PageVisible = true;
            pageDorseBilgiler.PageVisible = false;
            pageSurucuBilgileri.PageVisible = false;
        }
    }
}
