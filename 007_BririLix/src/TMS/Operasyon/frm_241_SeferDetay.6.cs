/*
 * Checks and submits trip (despatch) details on this form: the tax number (VKN), loading-document
 * printing and design, and kilometre entries. Printing the loading document passes several guards
 * on `_upsertModel` and then asks for the arrival date and time at the loading point. It posts
 * that value to the API, fetches the print dataset by `_tmsDespatchId`, loads the "YUKLEMEEVRAK"
 * print profile for `_menuNo`, prints and closes the form. The design handler fetches the same
 * dataset and opens the layout designer under the same menu and key. The KM validators compare
 * start, finish and interruption editors against each other and against `SeferKmMax`, and a valid
 * trip finish becomes the free-time start.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Reel.Core;
using Reel.Core.Constants;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.TMSDespatches;
using BririLix.SharedForms;
using BririLix.Sistem;
using BririLix.Sistem.PrintOptions;
using ZallaNix.Sistem.PrintOptions;
using JalmeRia;
using TeldaRia;
using System;
using System.Data;
using System.Windows.Forms;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;

namespace BririLix.TMS.Operasyon
{
    public partial class frm_241_SeferDetay : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void txtVKN_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only a trimmed length of 10 or 11 moves focus to the waybill field; for example
                // "1234567890" passes, while 9 or 12 characters give a warning and reselect the
                // text.
                if (txtVKN.Text.Trim().Length > 11)
                {
                    _tl.ShowWarningMessage(this, Text, "VKN Maximum 11 Karakter!");
                    txtVKN.SelectAll();
                }
                else if (txtVKN.Text.Trim().Length < 10)
                {
                    _tl.ShowWarningMessage(this, Text, "VKN Min 10 Karakter!");
                    txtVKN.SelectAll();
                }
                else
                    txtWayBillNo.Focus();
            }
        }

        private async void btnYuklemeEvrakYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A nonzero print number (converted with `Tamsayi`) blocks this print.
                if (_upsertModel.PrintNumber.Tamsayi() > 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "SHÖ basıldığı için yükleme evrakı yazdıramazsınız!" + Environment.NewLine);
                    return;
                }

                // Any date other than the one parsed from "18991230" counts as already printed, so
                // the loading document can be printed only once.
                if (_upsertModel.LoadingDocumentPrintedDate.getdate() != "18991230".getdate())
                {
                    _tl.ShowWarningMessage(this, this.Text, "Yükleme Evrakı Daha Önce Yazdırılmış Yazdıramazsın!" + Environment.NewLine);
                    return;
                }

                // The estimated arrival must have a year after 1900, so an unset or default value
                // stops the print.
                if (!(_upsertModel.EstimatedArrivalTime.getdate().Year > 1900))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Yükleme Noktası TVZ Bilgisi Girilmediği için Yazdıramazsınız!" + Environment.NewLine);
                    return;
                }

                Loading.Show(Utilities.Oturum.o, this);

                // The input box uses a `DateEdit` masked to "dd.MM.yyyy HH:mm" and defaults to the
                // current time.
                var args = new DevExpress.XtraEditors.XtraInputBoxArgs();
                args.Caption = this.Text;
                args.Prompt = "Yükleme Noktası Varış Tarihi Saati";
                args.DefaultButtonIndex = 0;
                var editor = new DevExpress.XtraEditors.DateEdit();
                editor.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm";
                editor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                editor.Properties.Mask.UseMaskAsDisplayFormat = true;
                editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                editor.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
                args.Editor = editor;
                args.DefaultResponse = DateTime.Now;
                var result = DevExpress.XtraEditors.XtraInputBox.Show(args);
                // A null result means the box was dismissed without a value, so nothing is posted.
                if (result == null)
                    return;

                var selectedDate = Convert.ToDateTime(result);
                // Only the date parts are compared, so an earlier time on the same day passes:
                // with a despatch on 10.05 at 14:00, 10.05 08:00 is accepted and 09.05 is
                // rejected.
                if (selectedDate.Date < dtDespatchDate.DateTime.Date)
                {
                    _tl.ShowWarningMessage(this, this.Text, $"Yükleme Noktası Varış Tarihi Saati Sefer Tarihinden Önce Olamaz!" + Environment.NewLine);
                    return;

                }

                var printLoadingDocument = new PrintDespatchRequest
                {
                    PrintedBy = Utilities.Oturum.o.session.userid,
                    TMSDespatchId = _tmsDespatchId,
                    LoadingDocumentPrintedDate = selectedDate
                };
                // The arrival time is saved before printing, so a failed post stops the handler
                // before any document is produced.
                var responseLoadingDocument = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.PrintLoadingDocument, printLoadingDocument);

                if (!responseLoadingDocument.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, $"Yükleme Noktası Varış Tarihi Saati Güncellenemedi!" + Environment.NewLine + responseLoadingDocument.Message);
                    return;
                }

                var response = await ApiHelper.GetByIdAsync(ApiRoutes.TMSDespatches.PrintDocument, _tmsDespatchId);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, response.Message);
                    return;
                }
                // The response's `Message` carries the serialized `DataResult<DataSet>`, and its
                // `Data` is the dataset bound to the report.
                var dataSet = JsonConvert.DeserializeObject<DataResult<DataSet>>(response.Message).Data;
                // `Sonuc` holds the profile JSON on success and the message to show on failure.
                var ds = _mdlprint.PrintProfile(_menuNo, "YUKLEMEEVRAK");
                if (!ds.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, ds.Sonuc);
                    return;
                }
                var Profil = JsonConvert.DeserializeObject<TeldaRia.PrintProfile>(ds.Sonuc);
                var print = new PrintFunctions();
                ds = print.FormYazdir(Utilities.Oturum.o, Profil, dataSet, this, 1);
                // The form closes after a print, so it does not stay open with the old
                // printed-date state.
                Close();
            }
            catch (Exception ex)
            {
                // Any exception, including a deserialization failure, is shown with its full text.
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private async void btnDesignYuklemeEvrak_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var response = await ApiHelper.GetByIdAsync(ApiRoutes.TMSDespatches.PrintDocument, _tmsDespatchId);

                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, response.Message);
                    return;
                }

                var dataSet = JsonConvert.DeserializeObject<DataResult<DataSet>>(response.Message).Data;
                var print = new PrintFunctions();
                // The same menu number and "YUKLEMEEVRAK" key as the print path, so a layout saved
                // here is the one that handler loads.
                print.FormTasarla(Utilities.Oturum.o, _menuNo, "YUKLEMEEVRAK", dataSet, this);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        #region KM
        private void spinFinishKM_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A finish lower than the start is rejected and focus returns to the finish editor.
            if (spinFinishKM.EditValue.Tamsayi() - spinStartingKM.EditValue.Tamsayi() < 0)
            {
                _tl.ShowErrorMessage(this, this.Text, "Bitiş başlangıctan küçük olamaz!");
                spinFinishKM.Focus();
                return;
            }

            // The distance is capped by `SeferKmMax`: with a start of 1000, a finish of 1500 and a
            // limit of 400, the 500 km difference is rejected.
            if (spinFinishKM.EditValue.Tamsayi() - spinStartingKM.EditValue.Tamsayi() > SeferKmMax)
            {
                _tl.ShowErrorMessage(this, this.Text, "Maksimum KM sınırını aştınız!");
                spinFinishKM.Focus();
                return;
            }

            // A valid trip finish becomes the free-time start and that editor is locked, so the
            // free-time leg continues from where the trip ended.
            spinFreeTimeStartingKM.EditValue = spinFinishKM.EditValue.Tamsayi();
            spinFreeTimeStartingKM.Enabled = false;
        }
        private void spinFreeTimeFinishKM_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A negative difference is rejected only when a finish has been entered; for example a
            // start of 500 with a finish of 0 passes as not filled in.
            if (spinFreeTimeFinishKM.EditValue.Tamsayi() - spinFreeTimeStartingKM.EditValue.Tamsayi() < 0 && spinFreeTimeFinishKM.EditValue.Tamsayi() > 0)
            {
                _tl.ShowErrorMessage(this, this.Text, "Bitiş başlangıctan küçük olamaz!");
                spinFreeTimeFinishKM.Focus();
                return;
            }

            if (spinFreeTimeFinishKM.EditValue.Tamsayi() - spinFreeTimeStartingKM.EditValue.Tamsayi() > SeferKmMax)
            {
                _tl.ShowErrorMessage(this, this.Text, "Maksimum KM sınırını aştınız!");
                spinFreeTimeFinishKM.Focus();
                return;
            }
        }
        private void spinInterruptingKM_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The interruption may not exceed the trip distance: with a start of 1000 and a finish
            // of 1200, 200 passes and 250 is rejected.
            if (spinInterruptingKM.EditValue.Tamsayi() > spinFinishKM.EditValue.Tamsayi() - spinStartingKM.EditValue.Tamsayi())
            {
                _tl.ShowErrorMessage(this, this.Text, "Sefer'den kesinti KM  sefer KM farkından büyük olmaz!");
                spinInterruptingKM.Focus();
                return;
            }
        }
        private void spinFreeTimeInterruptingKM_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The same rule for the free-time leg; while its finish is 0 the difference is
            // negative, so any positive interruption is rejected.
            if (spinFreeTimeInterruptingKM.EditValue.Tamsayi() > spinFreeTimeFinishKM.EditValue.Tamsayi() - spinFreeTimeStartingKM.EditValue.Tamsayi())
            {
                _tl.ShowErrorMessage(this, this.Text, "Boştan kesinti KM  sefer KM farkından büyük olmaz!");
                spinFreeTimeInterruptingKM.Focus();
                return;
            }
        }
        #endregion KM

        protected override void Dispose(bool disposing)
        {
            // The designer's `components` container is released only on an explicit dispose, and
            // the base class disposes the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
