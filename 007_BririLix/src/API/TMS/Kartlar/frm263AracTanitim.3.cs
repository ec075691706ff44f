/*
 * Drives a multi-page vehicle registration form whose tab pages (account, supplier, vehicle,
 * trailer, driver) are shown one at a time by the back and next buttons. Saving checks the driver
 * fields, texts a random six-digit code to the driver's phone, opens a confirmation dialog and
 * then posts a new vehicle to the API. Leave handlers check phone, IBAN and due-day formats and
 * return focus on failure. Key handlers split scanned codes into fields and start owner lookups,
 * and list handlers reload dependent lookups while keeping the earlier selection.
 */
using Messages = Reel.Core.Constants.Messages;
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using Reel.Core;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Utilities;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Vehicles;
using BririLix.API.Modules;
using BririLix.UserControl;
using ZallaNix.OutSource;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BririLix.API.TMS.Kartlar
{
    public partial class frm263AracTanitim : XtraForm
    {
        #region Methods
        /// <summary>
        /// Runs the driver checks in a fixed order and stops at the first failure, focusing that
        /// field so the user can correct it. Only after all checks pass does it send the SMS code,
        /// show the confirmation dialog and post the vehicle. Any exception thrown from the SMS
        /// step onward is reported with its full text instead of escaping the async void handler.
        /// </summary>
        private async void btnKaydet_Click(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(txtTc.Text))
            {
                _tl.ShowWarningMessage(this, Text, "T.C Numarası Zorunlu!");
                txtTc.Focus();
                return;
            }

            // Underscores are removed before counting, so an entry such as "1234567____" counts as
            // 7 characters and is rejected here before the identity number check runs.
            if (txtTc.Text.Replace("_", "").Trim().Length < 11)
            {
                _tl.ShowWarningMessage(this, Text, " T.C. No minimum 11 karakter olmalıdır!");
                txtTc.Focus();
                return;
            }

            // The length check above runs first, so this check only sees entries with at least 11
            // characters once underscores are removed.
            if (!Tools.TCKimlikNoKontrol(txtTc.Text))
            {
                _tl.ShowWarningMessage(this, Text, "Hatalı T.C Numarası" + Environment.NewLine + "Kontrol Ediniz!");
                txtTc.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtSurucuTelefon.Text))
            {
                _tl.ShowWarningMessage(this, Text, "Telefon Zorunlu!");
                txtSurucuTelefon.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtSurucuReferans.Text))
            {
                _tl.ShowWarningMessage(this, Text, "Referans Zorunlu!");
                txtSurucuReferans.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtSurucuReferansTelefon.Text))
            {
                _tl.ShowWarningMessage(this, Text, "Referans Telefon Zorunlu!");
                txtSurucuReferansTelefon.Focus();
                return;
            }

            try
            {
                // The code comes from a cryptographic generator rather than System.Random, so it
                // cannot be predicted from earlier values.
                int sayi;
                using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                {
                    byte[] buffer = new byte[4];
                    rng.GetBytes(buffer);
                    // The remainder is 0 to 899999, so the result is always six digits, from
                    // 100000 to 999999. For example, a raw value of 1,234,567 gives 1,234,567 %
                    // 900000 = 334567, and the code is 434567.
                    sayi = 100000 + (int)(BitConverter.ToUInt32(buffer, 0) % 900000);
                }
                mdlsms mdl = new mdlsms(Utilities.Oturum.o, Utilities.Oturum.o.session);
                mdlsms.SMS bc = new mdlsms.SMS();
                bc.kullaniciadi = "SMS_USERNAME";
                bc.sifre = "SMS_PASSWORD";
                bc.smsbaslik = "DEMO TASIMA";
                // The code is placed at the start of the message text, with no separator before
                // the fixed wording.
                bc.mesajicerik = sayi.ToString() + "Dradefen Çözüm Otomatik Sms Bilgilendirmesi";
                bc.smsfirma = SMSFirmalari.Videotron;
                bc.TelefonListesi = new System.Collections.Generic.List<string>();
                // Only the driver phone is added to the list, so the code goes to that one number.
                bc.TelefonListesi.Add(txtSurucuTelefon.Text);
                DefaultReturn sn = mdl.SMSGonder(bc);
                // The form is disabled before the modal dialog opens. The save continues once the
                // dialog is closed and disposed.
                Enabled = false;
                // The dialog receives the same phone number and code that were just sent.
                var frm = new frm263SMSOnay(txtSurucuTelefon.Text,Tools.Tamsayi(sayi));
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                frm.Dispose();
                var vehicle = new Vehicle();
                // Id 0 and the creator and modifier set to the session user mark this as a new
                // record. CreatedBy is assigned twice with the same value.
                vehicle.Id = 0;
                vehicle.CreatedBy = Utilities.Oturum.o.session.userid;
                vehicle.LastModifiedBy = Utilities.Oturum.o.session.userid;
                vehicle.Description = Tools.getstring(txtAciklama.Text);
                vehicle.PlateNumber = Tools.getstring(txtPlaka.Text);
                vehicle.ChassisNumber = Tools.getstring(txtSaseNo.Text);
                vehicle.CreatedBy = Utilities.Oturum.o.session.userid;
                vehicle.CreatedDate = DateTime.Now;
                vehicle.EngineNumber = Tools.getstring(txtMotorNo.Text);
                vehicle.Height = Tools.getdeci(clcYukseklik.Value);
                vehicle.Weight = Tools.getdeci(clcTasinabilirAgirlik.Value);
                vehicle.Width = Tools.getdeci(clcEn.Value);
                vehicle.Size = Tools.getdeci(clcBoy.Value);
                vehicle.VehicleWorkingTypeId = Tools.Tamsayi(cmbcalismasekli.EditValue);
                vehicle.VehicleTypeId = Tools.Tamsayi(gridLookupAracTipi.EditValue);
                vehicle.VehicleModelId = Tools.Tamsayi(gridLookupModel.EditValue);
                vehicle.VehicleCaseTypeId = Tools.Tamsayi(gridLookupAracKasaTipi.EditValue);
                vehicle.VehicleBrandId = Tools.Tamsayi(gridLookupMarka.EditValue);
                // The plate registration date is set to the current time, not read from an input.
                vehicle.PlateRegistration = DateTime.Now;

                // The vehicle is wrapped in the DTO because the add route takes that shape. No
                // other DTO members are set here.
                VehicleCurrentAccountDto model = new VehicleCurrentAccountDto();
                model.Vehicle = vehicle;
                Result responseAdd = await ApiHelper.PostAsync(ApiRoutes.Vehicles.VehicleDetailAdd, model);

                // On failure the server message is shown and the save button is enabled again so
                // the user can retry. The form stays open.
                if (!responseAdd.Success)
                {
                    _tl.ShowWarningMessage(this, Text, responseAdd.Message);
                    btnKaydet.Enabled = true;
                    return;
                }
                _tl.ShowInformationMessage(this, Text, Messages.InformationMessage.SaveCompleted);
                // The form closes only after a successful save and the information message.
                Close();
            }
            catch (Exception ex)
            {
                _tl.ShowWarningMessage(this, Text, ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// When checked, the owner's tax number is copied into the supplier tax field and locked,
        /// the supplier lookup is awaited, and then the title, first name and surname are copied
        /// across. Because the copy runs after the await, those fields end up with the owner's
        /// values. Unchecking changes nothing, so copied values and the read-only state remain.
        /// </summary>
        private async void chcRuhsatSahibiAyni_CheckedChanged(object sender, EventArgs e)
        {
            if (chcRuhsatSahibiAyni.Checked)
            {
                pageTedarikciBilgileri.PageVisible = true;
                txtTaxNumber.ReadOnly = true;
                txtTaxNumber.Text = txtTcVkn.Text;
                await GetTaxPayerTedarikci(txtTaxNumber.Text);
                txtUnvanTedarikci.Text = txtUnvan.Text;
                txtAdTedarikci.Text = txtAd.Text;
                txtSoyadTedarikci.Text = txtSoyad.Text;
                xtraTabControl1.SelectedTabPage = pageTedarikciBilgileri;
            }
            else
            {

            }
        }

        private void txtRuhsatKarekod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the right-side predefined button clears the scanned text. Other buttons on the
            // editor do nothing here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Right)
            {
                txtRuhsatKarekod.Text = string.Empty;
            }
        }


        private void txtTelefonTedarikci_Leave(object sender, EventArgs e)
        {
            // The pattern is anchored at both ends, so the whole text must look like
            // "0-532-123-45-67". A number without dashes, such as "05321234567", fails. On
            // failure, focus returns to the field.
            string pattern = @"^(0-5(\d{2})-(\d{3})-(\d{2})-(\d{2}))$";
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(txtTelefonTedarikci.Text, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, "Telefon Numarasını 0-(5--) İle Başlamalı Kontrol Ediniz!");
                txtTelefonTedarikci.Focus();
            }
        }

        private void txtIBANTedarikci_Leave(object sender, EventArgs e)
        {
            // The pattern is not anchored, so a matching dashed group anywhere in the text passes
            // this step. For example, "TR33-0006-1005-1978-6457-8413-26" matches: TR plus 2
            // digits, 4 digits, 1 digit plus 3 characters, three groups of 4, then 2. IgnoreCase
            // also accepts "tr".
            string pattern = @"TR[0-9]{2}-\s?([0-9]{4}-\s?){1}([0-9]{1})([a-zA-Z0-9]{3}-\s?)([a-zA-Z0-9]{4}-\s?){3}([a-zA-Z0-9]{2})\s?";
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(txtIBANTedarikci.Text, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, "Iban Numarasını Kontrol Ediniz!");
                txtIBANTedarikci.Focus();
            }
            else if (!Tools.IbanKontrol(txtIBANTedarikci.Text))
            {
                _tl.ShowWarningMessage(this, this.Text, "Iban Numarasını Kontrol Ediniz!");
                txtIBANTedarikci.Focus();
            }
        }

        private void txtTelefon_Leave(object sender, EventArgs e)
        {
            // Uses the same anchored dashed pattern as the supplier phone, for example
            // "0-532-123-45-67".
            string pattern = @"^(0-5(\d{2})-(\d{3})-(\d{2})-(\d{2}))$";
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(txtTelefon.Text, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, "Telefon Numarasını 0-(5--) İle Başlamalı Kontrol Ediniz!");
                txtTelefon.Focus();
            }
        }

        private void txtIBAN_Leave(object sender, EventArgs e)
        {
            // Uses the same unanchored dashed pattern followed by the Tools.IbanKontrol step as
            // the supplier IBAN field.
            string pattern = @"TR[0-9]{2}-\s?([0-9]{4}-\s?){1}([0-9]{1})([a-zA-Z0-9]{3}-\s?)([a-zA-Z0-9]{4}-\s?){3}([a-zA-Z0-9]{2})\s?";
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(txtIBAN.Text, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, "Iban Numarasını Kontrol Ediniz!");
                txtIBAN.Focus();
            }
            else if(!Tools.IbanKontrol(txtIBAN.Text))
            {
                _tl.ShowWarningMessage(this, this.Text, "Iban Numarasını Kontrol Ediniz!");
                txtIBAN.Focus();
            }
        }

        private void btnTedarikciGeri_Click(object sender, EventArgs e)
        {
            // Returns to the account page and hides every other page, so only one step is visible
            // at a time.
            xtraTabControl1.SelectedTabPage = pageCari;
            pageCari.PageVisible = true;
            pageAracBilgileri.PageVisible = false;
            pageTedarikciBilgileri.PageVisible = false;
            pageDorseBilgiler.PageVisible = false;
            pageSurucuBilgileri.PageVisible = false;
        }

        private void btnTedarikciIleri_Click(object sender, EventArgs e)
        {
            // The checks run in order, and the first failure focuses its control and stops. The
            // vehicle page opens only when every supplier field passes.
            if (txtTaxNumber.Text.Length == 0)
            {
                _tl.ShowWarningMessage(this, this.Text, "Tedarikci VKN / TC Zorunlu!");
                txtTaxNumber.Focus();
            }
            else if (gridLookupTaxOfficeTedarikci.EditValue == null)
            {
                _tl.ShowWarningMessage(this, this.Text, "Vergi Dairesi Zorunlu!");
                gridLookupTaxOfficeTedarikci.Focus();
            }

            else if (Tools.getdeci(spinVade.EditValue) < 2)
            {
                _tl.ShowWarningMessage(this, this.Text, "Minimum Vade 2 Gün Kontrol Ediniz!");
                spinVade.Focus();
            }
            else if (gridLookupBolgeTedarikci.EditValue == null)
            {
                _tl.ShowWarningMessage(this, this.Text, "Bölge Zorunlu!");
                gridLookupBolgeTedarikci.Focus();
            }
            else if (string.IsNullOrEmpty(txtTelefonTedarikci.Text))
            {
                _tl.ShowWarningMessage(this, this.Text, "Telefon Zorunlu!");
                txtTelefonTedarikci.Focus();
            }
            else if (string.IsNullOrEmpty(txtMuhasebeTelefon.Text))
            {
                _tl.ShowWarningMessage(this, this.Text, "Muhasebe Telefon Zorunlu!");
                txtMuhasebeTelefon.Focus();
            }
            else if (string.IsNullOrEmpty(txtIBANTedarikci.Text))
            {
                _tl.ShowWarningMessage(this, this.Text, "IBAN Zorunlu!");
                txtIBANTedarikci.Focus();
            }
            else if (Tools.Tamsayi(gridLookupCityTedarikci.EditValue) == 0)
            {
                _tl.ShowWarningMessage(this, this.Text, "İL Zorunlu!");
                gridLookupCityTedarikci.Focus();
            }
            else if (Tools.Tamsayi(gridLookupCountyTedarikci.EditValue) == 0)
            {
                _tl.ShowWarningMessage(this, this.Text, "İLÇE Zorunlu!");
                gridLookupCountyTedarikci.Focus();
            }
            else
            {
                xtraTabControl1.SelectedTabPage = pageAracBilgileri;
                pageCari.PageVisible = false;
                pageSurucuBilgileri.PageVisible = false;
                pageDorseBilgiler.PageVisible = false;
                pageTedarikciBilgileri.PageVisible = false;
                pageAracBilgileri.PageVisible = true;
            }
        }

        private async void txtTaxNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or a forward Tab starts the lookup. Shift+Tab is excluded, so moving backwards
            // does not trigger it.
            if (e.KeyCode == Keys.Return || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                await GetTaxPayerTedarikci(txtTaxNumber.Text);
            }
        }

        private async void gridLookupCityTedarikci_EditValueChanged(object sender, EventArgs e)
        {
            if (gridLookupCityTedarikci.EditValue == null) return;
            int cityId = Tools.Tamsayi(gridLookupCityTedarikci.EditValue);
            // The current county is read before its list is reloaded for the new city, so the same
            // county id can be set again afterwards.
            int CountyId = Tools.Tamsayi(gridLookupCountyTedarikci.EditValue);
            // A city value of 0 or less leaves the county list as it is.
            if (cityId > 0)
            {
                await gridLookupCountyTedarikci.GetCounties(cityId);
                gridLookupCountyTedarikci.SetEditValue(CountyId);
            }
        }

        private void txtSurucuTelefon_Leave(object sender, EventArgs e)
        {
            // Uses the same anchored phone pattern. The save handler only checks that this field
            // is not empty.
            string pattern = @"^(0-5(\d{2})-(\d{3})-(\d{2})-(\d{2}))$";
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(txtSurucuTelefon.Text, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, "Telefon Numarasını 0-(5--) İle Başlamalı Kontrol Ediniz!");
                txtSurucuTelefon.Focus();
            }
        }

        private void txtSurucuReferansTelefon_Leave(object sender, EventArgs e)
        {
            string pattern = @"^(0-5(\d{2})-(\d{3})-(\d{2})-(\d{2}))$";
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(txtSurucuReferansTelefon.Text, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, "Telefon Numarasını 0-(5--) İle Başlamalı Kontrol Ediniz!");
                txtSurucuReferansTelefon.Focus();
            }
        }

        /// <summary>
        /// The scanned text is split on spaces: the first part becomes the identity number and the
        /// second the licence number. For example, "12345678901 AB123" gives "12345678901" and
        /// "AB123". With only one part, indexing [1] throws after the identity number is already
        /// set, and the empty catch drops the exception, so no lookup runs.
        /// </summary>
        private async void txtEhliyetKarekod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                try
                {
                    txtTc.Text = txtEhliyetKarekod.Text.Split(' ')[0];
                    txtEhliyetNo.Text = txtEhliyetKarekod.Text.Split(' ')[1];
                    await SurucuGetTaxPayer(txtTc.Text);
                }
                catch (Exception)
                {
                }
            }
        }

        private void txtEhliyetKarekod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Right)
            {
                txtEhliyetKarekod.Text = string.Empty;
            }
        }

        private void btnAttach_Click(object sender, EventArgs e)
        {

        }

        private void spinVade_Leave(object sender, EventArgs e)
        {
            if (Tools.getdeci(spinVade.EditValue) < 2)
            {
                _tl.ShowWarningMessage(this, this.Text, "Minimum Vade 2 Gün Kontrol Ediniz!");
                spinVade.Focus();
            }
        }

        private void spinVadeAracSahibi_Leave(object sender, EventArgs e)
        {
            if (Tools.getdeci(spinVadeAracSahibi.EditValue) < 2)
            {
                _tl.ShowWarningMessage(this, this.Text, "Minimum Vade 2 Gün Kontrol Ediniz!");
                spinVadeAracSahibi.Focus();
            }
        }

        private void txtDorseRuhsatKarekod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
          
        }

        private void txtDorseRuhsatKarekod_Leave(object sender, EventArgs e)
        {
           
        }

        private async void txtDorseRuhsatKarekod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                // Fewer than three dash-separated parts leaves all fields unchanged. For example,
                // "R123-34ABC12-1234567890" fills registration number "R123", plate "34ABC12" and
                // owner tax number "1234567890". Any parts after the third are ignored.
                if (txtDorseRuhsatKarekod.Text.Split('-').Length < 3) return;
                txtRuhsatNoDorse.Text = txtDorseRuhsatKarekod.Text.Split('-')[0];
                txtDorsePlaka.Text = txtDorseRuhsatKarekod.Text.Split('-')[1];
                txtTaxNumberDorseSahibi.Text = txtDorseRuhsatKarekod.Text.Split('-')[2];
                // The owner lookup runs with the tax number taken from the third part.
                await DorseGetTaxPayer(txtTaxNumberDorseSahibi.Text);
            }
        }

        private async void gridLookupDorseMarka_EditValueChanged(object sender, EventArgs e)
        {
            // Follows the same pattern as the city handler: the current model id is saved, the
            // model list is reloaded for the brand, and the saved id is set again. Brand ids of 0
            // or less skip the reload.
            if (gridLookupDorseMarka.EditValue == null) return;
            int VehiclebrandId = Tools.Tamsayi(gridLookupDorseMarka.EditValue);
            int VehiclemodelId = Tools.Tamsayi(gridLookupDorseModel.EditValue);
            if (VehiclebrandId > 0)
            {
                 await gridLookupDorseModel.GetVehicleModels(VehiclebrandId);
                gridLookupDorseModel.SetEditValue(VehiclemodelId);
            }
        }

        private void txtMuhasebeTelefon_Leave(object sender, EventArgs e)
        {
            string pattern = @"^(0-5(\d{2})-(\d{3})-(\d{2})-(\d{2}))$";
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(txtMuhasebeTelefon.Text, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, "Telefon Numarasını 0-(5--) İle Başlamalı Kontrol Ediniz!");
                txtMuhasebeTelefon.Focus();
            }
        }

        /// <summary>
        /// Disposes the designer-created components container only on an explicit dispose, then
        /// lets the base form release its own resources. The null test covers forms with no
        /// container.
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
