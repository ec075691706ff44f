/*
 * Handles the save step and the file attachments of the vehicle card form. Each attachment button
 * opens an attachment dialog for an already saved vehicle, driver or trailer, and stores the
 * dialog's returned list in a form field. The save handler validates the inputs and then checks
 * those stored lists through the CheckFileAttachmentFor methods. It then posts the current
 * account, vehicle, person, document check and, when a trailer is set, the trailer, in that order,
 * stopping at the first failed response. The attachment dialogs get their record key from the
 * Get*AttachmentFileTypes helpers, which turn the numeric id into a Guid.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.Sistem.Kartlar;
using Reel.Entities;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.ViewModels.AddressViewModels;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using Reel.Entities.ViewModels.DriverViewModels;
using Reel.Entities.ViewModels.EInvoiceAliasViewModels;
using Reel.Entities.ViewModels.PersonViewModels;
using Reel.Entities.ViewModels.TrailerViewModels;
using Reel.Entities.ViewModels.VehicleViewModels;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using Reel.Core.Utilities.Results;
using Reel.Entities.Enums;

namespace BririLix.API.TMS.Kartlar
{
    public partial class frm351AracTanitim : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Attachments can only hang off a saved vehicle, so an _vehicleId of 0 means the record
        /// has no key yet and the user is told to save first. Otherwise the dialog is shown
        /// modally, and its Ekler list replaces _dataAttachmentVehicles, which
        /// CheckFileAttachmentForVehicle later reads when saving.
        /// </summary>
        private void btnAracDosyaEki_Click(object sender, EventArgs e)
        {

            if (_vehicleId == 0)
            {
                // The form is disabled while the message box is up and re-enabled afterwards, so
                // its own controls cannot be used during the message.
                this.Enabled = false;

                _tl.MesajGoster(this.Text, "Kayitli Araç' a Dosya Eklenebilir Kayit Edildikten Sonra Deneyiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

                this.Enabled = true;

            }
            else
            {
                List<ReelClassLibrary.Sistem.Ortak.DosyaEkTipleri> dt = GetVehicleAttachmentFileTypes();

                Sistem.Kartlar.frmAttachments frm = new Sistem.Kartlar.frmAttachments(false, 147, dt, null, writePermission: true, updatePermission: true, removePermission: true);

                frm.StartPosition = FormStartPosition.CenterScreen;

                frm.ShowDialog();

                // The field is overwritten with whatever the dialog holds on close, so a second
                // visit to the dialog replaces the earlier list rather than adding to it.
                _dataAttachmentVehicles = frm.Ekler;

            }


        }

        /// <summary>
        /// Same flow as the vehicle button, keyed on _driverId; the returned list goes to
        /// _dataAttachmentDrivers, which CheckFileAttachmentForDriver inspects on save.
        /// </summary>
        private void btnAttachSurucu_Click(object sender, EventArgs e)
        {

            if (_driverId == 0)
            {
                this.Enabled = false;

                _tl.MesajGoster(this.Text, "Kayitli Sürücü' ye Dosya Eklenebilir Kayit Edildikten Sonra Deneyiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

                this.Enabled = true;

            }
            else
            {
                List<ReelClassLibrary.Sistem.Ortak.DosyaEkTipleri> dt = GetDriverAttachmentFileTypes();

                Sistem.Kartlar.frmAttachments frm = new Sistem.Kartlar.frmAttachments(false, 150, dt, null, writePermission: true, updatePermission: true, removePermission: true);

                frm.StartPosition = FormStartPosition.CenterScreen;

                frm.ShowDialog();

                _dataAttachmentDrivers = frm.Ekler;

            }

        }

        /// <summary>
        /// Same flow keyed on _trailerId; the returned list feeds _dataAttachmentTrailers.
        /// CheckFileAttachmentForTrailers only reads it when a trailer id is set.
        /// </summary>
        private void btnDorseDosyaEki_Click(object sender, EventArgs e)
        {

            if (_trailerId == 0)
            {
                this.Enabled = false;

                _tl.MesajGoster(this.Text, "Kayitli Araç' a Dosya Eklenebilir Kayit Edildikten Sonra Deneyiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

                this.Enabled = true;

            }
            else
            {
                List<ReelClassLibrary.Sistem.Ortak.DosyaEkTipleri> dt = GetTrailerAttachmentFileTypes();

                Sistem.Kartlar.frmAttachments frm = new Sistem.Kartlar.frmAttachments(false, 147, dt, null, writePermission: true, updatePermission: true, removePermission: true);

                frm.StartPosition = FormStartPosition.CenterScreen;

                frm.ShowDialog();

                _dataAttachmentTrailers = frm.Ekler;

            }

        }

        /// <summary>
        /// Runs all field checks first and returns on the first failure, focusing the offending
        /// control so the user can correct it. Only after every check passes does it disable the
        /// save button and start the chain of API posts. Each post must succeed before the next is
        /// sent; on a failure the message is shown, the button is re-enabled and the method
        /// returns. Posts that already succeeded stay applied, because this method sends no request
        /// to undo them.
        /// </summary>
        private async void btnKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The payment term must be at least 2; a value of 0 or 1 stops the save.
            if (Tools.getdeci(spinPaymentPlanId.EditValue) < (decimal)2)
            {
                _tl.ShowWarningMessage(this, this.Text, "Vade Mimimum 2 Gün Olmalıdır!");
                spinPaymentPlanId.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtIBAN.Text))
            {
                _tl.ShowWarningMessage(this, this.Text, "IBAN Giriniz!");
                txtIBAN.Focus();
                return;
            }

            // The TR prefix is added only after the empty check, so an empty box is rejected
            // rather than saved as just "TR". Dashes are stripped later, when the account is
            // built.
            if (!txtIBAN.Text.StartsWith("TR"))
            {
                txtIBAN.Text = "TR" + txtIBAN.Text;
            }


            if (Tools.Tamsayi(gridLookupCityId.EditValue) == 0)
            {
                _tl.ShowWarningMessage(this, this.Text, "İl Seçiniz!");
                gridLookupCityId.Focus();
                return;
            }

            if (Tools.Tamsayi(gridLookupCountyId.EditValue) == 0)
            {
                _tl.ShowWarningMessage(this, this.Text, "İlçe Seçiniz!");
                gridLookupCountyId.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtAdressDescription.Text))
            {
                _tl.ShowWarningMessage(this, this.Text, "Adres Giriniz!");
                txtAdressDescription.Focus();
                return;
            }

            if (Tools.Tamsayi(gridLookupAracKasaTipi.EditValue) <= 0)
            {
                _tl.ShowWarningMessage(this, this.Text, "Araç Kasa Tipini Seçiniz!");
                gridLookupAracKasaTipi.Focus();
                return;
            }

            // Enumerable.Range takes a start and a count, so the accepted years run from 1899 to
            // 11897. A text that converts to 0 falls outside this range and is rejected.
            if (!Enumerable.Range(1899, 9999).Contains(Tools.Tamsayi(txtYear.Text)))
            {
                _tl.ShowWarningMessage(this, this.Text, "Model Yılını Giriniz!");
                txtYear.Focus();
                return;
            }

            // The raw text is tested before any dashes are removed, so its first character itself
            // must be 5.
            if (!txtSurucuTelefon.Text.StartsWith("5"))
            {
                _tl.ShowWarningMessage(this, this.Text, "Telefon Numarası 5XX İle Başlamalıdır!");
                txtSurucuTelefon.Focus();
                return;
            }

            // The attachment checks run in this order: vehicle, then driver, then trailer. Only
            // the first failing result's message is shown.
            TeldaRia.DefaultReturn attachmentVehicleCheck = CheckFileAttachmentForVehicle();
            if (!attachmentVehicleCheck.Basarili)
            {
                _tl.ShowWarningMessage(this, this.Text, attachmentVehicleCheck.Sonuc);
                return;
            }

            TeldaRia.DefaultReturn attachmentDriverCheck = CheckFileAttachmentForDriver();
            if (!attachmentDriverCheck.Basarili)
            {
                _tl.ShowWarningMessage(this, this.Text, attachmentDriverCheck.Sonuc);
                return;
            }

            // The trailer attachments are only required when a trailer is linked, matching the
            // trailer post further down, which is also skipped when _trailerId is 0.
            if (_trailerId > 0)
            {
                TeldaRia.DefaultReturn attachmentTrailerCheck = CheckFileAttachmentForTrailers();
                if (!attachmentTrailerCheck.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, attachmentTrailerCheck.Sonuc);
                    return;
                }
            }

            if (string.IsNullOrEmpty(txtAdressDescription.Text))
            {
                _tl.ShowWarningMessage(this, this.Text, "Adres Zorunlu!");
                txtAdressDescription.Focus();
                return;
            }
            // The button is disabled before the first await so that a second click cannot start a
            // parallel save. Every failure branch below turns it back on.
            btnKaydet.Enabled = false;

            BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);

            // Id carries the existing account id, and the same object is sent to the Add route.
            // The IBAN has its dashes removed, and the email and IBAN are trimmed. The first and
            // last name boxes fill Title and Title2.
            CurrentAccount currentAccount = new CurrentAccount
            {
                Id = _currentAccountId,
                TaxNumber = txtTaxNumber.Text,
                CitizenNumber = txtCitizenNumber.Text,
                LastModifiedBy = Utilities.Oturum.o.session.userid,
                RegionId = Tools.Tamsayi(gridLookupRegion.EditValue),
                
                PaymentPlanId = Tools.Tamsayi(spinPaymentPlanId.Value),
                Email = Tools.getstring(txtEmail.Text).Trim(),
                Iban = Tools.getstring(txtIBAN.Text.Replace("-", "")).Trim(),
                Title = Tools.getstring(txtFirstName.Text).Trim(),
                Title2 = Tools.getstring(txtLastName.Text).Trim(),
                TaxOfficeId = Tools.Tamsayi(gridLookupTaxOffice.EditValue),
                PhoneNumber = Tools.getstring(txtPhoneNumber.Text.Replace("-", "")),
                IsEInvoice = chcEFatura.Checked,
                EInvoiceStartDate = dtFaturaTarihi.DateTime,
            };

            // An AddressId of 0 is sent as 0. The address parts that have no input on this form
            // are sent as empty strings, and only city, county, description and post code come
            // from the controls.
            Address address = new Address
            {
                Id = _invoiceAddress.AddressId == 0 ? 0 : _invoiceAddress.AddressId,
                LastModifiedBy = Utilities.Oturum.o.session.userid,
                CityId = Tools.Tamsayi(gridLookupCityId.EditValue),
                CountyId = Tools.Tamsayi(gridLookupCountyId.EditValue),
                Description = txtAdressDescription.Text,
                District = string.Empty,
                Neighbourhood = string.Empty,
                Street = string.Empty,
                ExteriorDoorNumber = string.Empty,
                InteriorDoorNumber = string.Empty,
                PostCode = txtPostCode.Text
            };

            CurrentAccountAddViewModel model = new CurrentAccountAddViewModel
            {
                CurrentAccount= currentAccount,
                CurrentAccountType=null,
                Address=address
            };

            // The alias lookup's DataSource is cast directly to a list of
            // EInvoiceAliasAddViewModel. A null source is replaced with an empty list, and the
            // model's EInvoiceAliases is only set when at least one alias exists, so with none it
            // keeps its default.
            List<EInvoiceAliasAddViewModel> aliases = (List<EInvoiceAliasAddViewModel>)gridLookUpAlias.Properties.DataSource;

            if (aliases == null)
            {
                aliases = new List<EInvoiceAliasAddViewModel>();
            }

            if (Tools.Tamsayi(aliases.Count) > 0)
            {
                model.EInvoiceAliases = aliases;
            }

            // The current account is saved first; the later posts only run once this one succeeds.
            Result response = await ApiHelper.PostAsync(Reel.Core.Constants.ApiRoutes.CurrentAccounts.Add, model);

            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, response.Message);

                btnKaydet.Enabled = true;

                return;
            }

            // The owner and invoice account ids are read from the Tag of their text boxes, not
            // from the visible text. All expiry and registration dates are cut to midnight with
            // .Date. DriverId and TrailerId link the vehicle to the driver and trailer records
            // this form holds.
            Vehicle vehicle = new Vehicle
            {
                Id=_vehicleId,
                LastModifiedBy = Utilities.Oturum.o.session.userid,
                Description = Tools.getstring(txtAciklama.Text),
                ChassisNumber = Tools.getstring(txtSaseNo.Text),
                CurrentAccountId = Tools.Tamsayi(txtRuhsatSahibi.Tag),
                InvoiceCurrentAccountId = Tools.Tamsayi(txtFaturaFirmasi.Tag),
                CertificateExpiryDate = dtYetkiBitisTarihi.DateTime.Date,
                InsuranceExpiryDate = dtTrafikBitisTarihi.DateTime.Date,
                InspectionExpiryDate = dtMuayeneBitisTarihi.DateTime.Date,
                EngineNumber = Tools.getstring(txtMotorNo.Text),
                Height = Tools.getdeci(clcYukseklik.Value),
                Weight = Tools.getdeci(clcTasinabilirAgirlik.Value),
                Width = Tools.getdeci(clcEn.Value),
                Size = Tools.getdeci(clcBoy.Value),
                VehicleWorkingTypeId = Tools.Tamsayi(cmbcalismasekli.EditValue),
                VehicleTypeId = Tools.Tamsayi(gridLookupAracTipi.EditValue),
                VehicleModelId = Tools.Tamsayi(gridLookupModel.EditValue),
                VehicleCaseTypeId = Tools.Tamsayi(gridLookupAracKasaTipi.EditValue),
                VehicleBrandId = Tools.Tamsayi(gridLookupMarka.EditValue),
                PlateRegistration = dtPlakaTescilTarihi.DateTime.Date,
                ModelYear = Tools.getshort(txtYear.Text),
                DriverId = _driverId,
                TrailerId = _trailerId
            };


            VehicleAddViewModel modelArac = new VehicleAddViewModel
            {
                Vehicle = vehicle
            };

            // The vehicle goes to the Edit route with the form's existing _vehicleId.
            Result responseEdit = await ApiHelper.PostAsync(Reel.Core.Constants.ApiRoutes.Vehicles.Edit, modelArac);

            if (!responseEdit.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, responseEdit.Message);

                btnKaydet.Enabled = true;

                return;
            }

            // Id is taken from the loaded driver's PersonId, so the person linked to the driver is
            // the one sent. The phone loses its dashes, and the first and last names are
            // upper-cased with the current culture before sending.
            Person person = new Person
            {
                Id = _driver.PersonId,
                CreatedBy = Utilities.Oturum.o.session.userid,
                LastModifiedBy = Utilities.Oturum.o.session.userid,
                CitizenNumber = Tools.getstring(txtTc.Text),
                BirthDate = dtSurucuDogumTarihi.DateTime.Date,
                PhoneNumber = txtSurucuTelefon.Text.Replace("-", ""),
                EmailAdress = txtSurucuEmail.Text,
                FirstName = txtSurucuAd.Text.ToUpper(),
                LastName = txtSurucuSoyad.Text.ToUpper()
            };

            PersonAddViewModel personAddViewModel = new PersonAddViewModel
            {
                Person = person
            };


            Result responsePerson = await ApiHelper.PostAsync(Reel.Core.Constants.ApiRoutes.Persons.Add, personAddViewModel);

            if (!responsePerson.Success)
            {
                // Here the whole Result object is passed to the warning rather than its Message,
                // unlike the account and vehicle branches.
                _tl.ShowWarningMessage(this, this.Text, responsePerson);

                btnKaydet.Enabled = true;

                return;
            }

            // The despatch document check is recorded with the current user as PrintedBy and
            // _tmsDespachId as the despatch. It is sent only after the account, vehicle and person
            // posts have succeeded.
            PrintDespatchRequest documentCheck = new PrintDespatchRequest
            {
                PrintedBy = Utilities.Oturum.o.session.userid,
                TMSDespatchId = _tmsDespachId
            };

            Result responsedocumentCheck = await ApiHelper.PostAsync(Reel.Core.Constants.ApiRoutes.TMSDespatches.DocumentCheckUpdate, documentCheck);

            if (!responsedocumentCheck.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, responsedocumentCheck);

                btnKaydet.Enabled = true;

                return;
            }

            if (_trailerId > 0)
            {
                // The trailer shares the vehicle's description, dimensions, model and brand
                // controls. TrailerTypeId comes from the vehicle case type lookup, and the floor
                // type from the trailer's own case type lookup. PlateRegistration is set to the
                // current time, while the inspection date is the vehicle's.
                Trailer trailer = new Trailer
                {
                    Id = _trailerId,
                    CurrentAccountId = Tools.Tamsayi(txtTaxNumberDorseSahibi.Tag),
                    PlateNumber = Tools.getstring(txtDorsePlaka.Text),
                    CreatedBy = Utilities.Oturum.o.session.userid,
                    LastModifiedBy = Utilities.Oturum.o.session.userid,
                    Description = Tools.getstring(txtAciklama.Text),
                    Height = Tools.getdeci(clcYukseklik.Value),
                    Weight = Tools.getdeci(clcTasinabilirAgirlik.Value),
                    Width = Tools.getdeci(clcEn.Value),
                    Size = Tools.getdeci(clcBoy.Value),
                    VehicleModelId = Tools.Tamsayi(gridLookupModel.EditValue),
                    VehicleBrandId = Tools.Tamsayi(gridLookupMarka.EditValue),
                    PlateRegistration = DateTime.Now,
                    VehicleFloorTypeId = Tools.Tamsayi(gridLookupDorseKasaTipi.EditValue),
                    TrailerTypeId = Tools.Tamsayi(gridLookupAracKasaTipi.EditValue),
                    InspectionExpiryDate = dtMuayeneBitisTarihi.DateTime.Date
                };


                TrailerAddViewModel modelDorse = new TrailerAddViewModel();
                modelDorse.Trailer = trailer;
                

                Result responseDorse = await ApiHelper.PostAsync(Reel.Core.Constants.ApiRoutes.Trailers.Edit, modelDorse);

                if (!responseDorse.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, responseDorse.Message);

                    btnKaydet.Enabled = true;

                    return;
                }
            }
            

            // The success message and close run only when every post above succeeded, including
            // the trailer post when a trailer is set.
            _tl.ShowAddMessage(this, this.Text, _currentAccountId);
            this.Close();

        }

        private void txtAracKarekod_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Builds a pass or fail result from _dataAttachmentVehicles. A null or empty list fails
        /// with a single message. Otherwise each entry whose DosyaTuru matches one of the three
        /// labels and has no files adds its own line, so missing registration and inspection files
        /// give a two-line message. Entries with other labels are ignored, so a non-empty list with
        /// no matching labels passes. Any exception is turned into a failed result carrying the
        /// exception text instead of being thrown.
        /// </summary>
        private TeldaRia.DefaultReturn CheckFileAttachmentForVehicle()
        {
            TeldaRia.DefaultReturn df = new TeldaRia.DefaultReturn();

            StringBuilder sb = new StringBuilder();

            try
            {
                if (_dataAttachmentVehicles == null || _dataAttachmentVehicles.Count == 0)
                {
                    df.Basarili = false;

                    df.Sonuc = "Araca Ait Dosya Eklerini Ekleyiniz!";

                    return df;
                }

                foreach (ReelClassLibrary.Sistem.Ortak.DosyaEkTipleri item in _dataAttachmentVehicles)
                {
                    // The labels are compared as exact strings, including the number prefix, so a
                    // label that differs in any character is not checked.
                    if (item.DosyaTuru == "1-Ruhsat")

                    {
                        if (item.Ekler.Count==0)
                        
                        {
                            sb.AppendLine("Ruhsat Ekleyiniz!");
                        }
                    }

                    if (item.DosyaTuru == "2-Trafik Sigortası")
                    {
                        if (item.Ekler.Count==0)
                        
                        {
                            sb.AppendLine("Trafik Sigortası Ekleyiniz!");
                        }
                    }

                    if (item.DosyaTuru == "3-Araç Muayenesi")
                    {
                        if (item.Ekler.Count==0)
                        
                        {
                            sb.AppendLine("Araç Muayenesi Ekleyiniz!");
                        }
                    }
                }

                // Success is set only when no line was collected; a failure returns early with all
                // the collected lines joined.
                if (sb.Length > 0)
                {
                    df.Basarili = false;

                    df.Sonuc = sb.ToString();

                    return df;
                }

                df.Basarili = true;
            }
            catch (Exception ex)
            {
                df.Basarili = false;

                df.Sonuc = ex.ToString();
            }

            return df;
        }

        /// <summary>
        /// Same rules as the vehicle check, applied to _dataAttachmentDrivers with the two driver
        /// document labels. Each labelled entry with an empty Ekler list adds one line to the
        /// failure message.
        /// </summary>
        private TeldaRia.DefaultReturn CheckFileAttachmentForDriver()
        {
            TeldaRia.DefaultReturn df = new TeldaRia.DefaultReturn();

            StringBuilder sb = new StringBuilder();

            try
            {
                if (_dataAttachmentDrivers == null || _dataAttachmentDrivers.Count == 0)
                {
                    df.Basarili = false;

                    df.Sonuc = "Sürücüye Ait Dosya Eklerini Ekleyiniz!";

                    return df;
                }

                foreach (ReelClassLibrary.Sistem.Ortak.DosyaEkTipleri item in _dataAttachmentDrivers)
                {
                    if (item.DosyaTuru == "1-Sürücü Belgesi")

                    {
                        if (item.Ekler.Count==0)
                        
                        {
                            sb.AppendLine("Sürücü Belgesi Ekleyiniz!");
                        }
                    }

                    if (item.DosyaTuru == "2-Src Belgesi")
                    {
                        if (item.Ekler.Count==0)
                        
                        {
                            sb.AppendLine("Src Belgesi Ekleyiniz!");
                        }
                    }
                }

                if (sb.Length > 0)
                {
                    df.Basarili = false;

                    df.Sonuc = sb.ToString();

                    return df;
                }

                df.Basarili = true;
            }
            catch (Exception ex)
            {
                df.Basarili = false;

                df.Sonuc = ex.ToString();
            }

            return df;
        }

        /// <summary>
        /// Same rules applied to _dataAttachmentTrailers, with only the registration label checked.
        /// The save handler calls it only when _trailerId is above 0.
        /// </summary>
        private TeldaRia.DefaultReturn CheckFileAttachmentForTrailers()
        {
            TeldaRia.DefaultReturn df = new TeldaRia.DefaultReturn();

            StringBuilder sb = new StringBuilder();

            try
            {
                if (_dataAttachmentTrailers == null || _dataAttachmentTrailers.Count == 0)
                {
                    df.Basarili = false;

                    df.Sonuc = "Dorseye Ait Dosya Eklerini Ekleyiniz!";

                    return df;
                }

                foreach (ReelClassLibrary.Sistem.Ortak.DosyaEkTipleri item in _dataAttachmentTrailers)
                {
                    if (item.DosyaTuru == "1-Ruhsat")

                    {
                        if (item.Ekler.Count==0)
                        
                        {
                            sb.AppendLine("Dorse Ruhsat Ekleyiniz!");
                        }
                    }
                }

                if (sb.Length > 0)
                {
                    df.Basarili = false;

                    df.Sonuc = sb.ToString();

                    return df;
                }

                df.Basarili = true;
            }
            catch (Exception ex)
            {
                df.Basarili = false;

                df.Sonuc = ex.ToString();
            }

            return df;
        }

        /// <summary>
        /// Turns the numeric id into a Guid because the attachment record key used here is a Guid.
        /// The id's bytes fill the start of a 16-byte array, in the machine's byte order, and the
        /// rest stays zero. On a little-endian machine an id of 5 gives
        /// 00000005-0000-0000-0000-000000000000. The mapping is fixed, so the same id always yields
        /// the same key. The single entry pairs that key with the table name.
        /// </summary>
        private List<ReelClassLibrary.Sistem.Ortak.DosyaEkTipleri> GetVehicleAttachmentFileTypes()
        {

            byte[] b = new byte[16];

            BitConverter.GetBytes(_vehicleId).CopyTo(b, 0);

            Guid tableGuid = new Guid(b);

            List<ReelClassLibrary.Sistem.Ortak.DosyaEkTipleri> dt = new List<DosyaEkTipleri>();
            dt.Add(new DosyaEkTipleri()
            {
                TableName = "Vehicles",
                TableKayitGuid = tableGuid,
            });

            return dt;
        }

        /// <summary>
        /// Same id-to-Guid mapping as the vehicle helper, using _driverId with the Drivers table
        /// name.
        /// </summary>
        private List<ReelClassLibrary.Sistem.Ortak.DosyaEkTipleri> GetDriverAttachmentFileTypes()
        {
            byte[] b = new byte[16];

            BitConverter.GetBytes(_driverId).CopyTo(b, 0);

            Guid tableGuid = new Guid(b);

            List<ReelClassLibrary.Sistem.Ortak.DosyaEkTipleri> dt = new List<DosyaEkTipleri>();
            dt.Add(new DosyaEkTipleri()
            {
                TableName = "Drivers",
                TableKayitGuid = tableGuid,
            });

            return dt;
        }

        /// <summary>
        /// Same id-to-Guid mapping using _trailerId with the Trailers table name.
        /// </summary>
        private List<ReelClassLibrary.Sistem.Ortak.DosyaEkTipleri> GetTrailerAttachmentFileTypes()
        {

            byte[] b = new byte[16];

            BitConverter.GetBytes(_trailerId).CopyTo(b, 0);

            Guid tableGuid = new Guid(b);

            List<ReelClassLibrary.Sistem.Ortak.DosyaEkTipleri> dt = new List<DosyaEkTipleri>();
            dt.Add(new DosyaEkTipleri()
            {
                TableName = "Trailers",
                TableKayitGuid = tableGuid,
            });

            return dt;
        }

        /// <summary>
        /// Standard form disposal: the components container is only released on an explicit
        /// dispose. The base class call runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
