/*
 * Partial form code for a trip detail screen covering printing, payment requests, grid edit locks
 * and the lookups for current account, vehicle, trailer and driver. Printing runs a chain of
 * guards: the loading document, an optional server document check, the despatch status and a
 * waybill on every order line. It then saves waybills, asks the server for print data and prints
 * it with the "HESAPOZETI" profile. The payment request and the order-line and waybill editors
 * depend on _upsertModel.PrintNumber, so none of them act until a print has been recorded. Each
 * lookup fetches a list from the API, shows it in an F10 picker while this form is disabled, and
 * copies the focused row into the text boxes and their Tags.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Reel.Core.Constants;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CurrentAccounts;
using Reel.Entities.Dtos.Drivers;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Dtos.Trailers;
using Reel.Entities.Dtos.Vehicles;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using BririLix.API.SatinAlmaYonetimi.Kartlar;
using BririLix.API.TMS.Kartlar;
using BririLix.Sistem;
using BririLix.Sistem.PrintOptions;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.Sistem.PrintOptions;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;

namespace BririLix.TMS.Operasyon
{
    public partial class frm_241_SeferDetay : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Runs its checks in order and stops at the first one that fails, with a warning. After a
        /// successful print the form closes.
        /// </summary>
        private async void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Both sides go through getdate(), so a printed date equal to the converted
                // "18991230" value counts as no loading document printed yet.
                if (_upsertModel.LoadingDocumentPrintedDate.getdate() == "18991230".getdate())
                {
                    _tl.ShowWarningMessage(this, Text, "Yükleme Evrakı basılmadan  SHÖ yazdıramazsınız!" + Environment.NewLine);
                    return;
                }
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                // Only group 5 needs the server document check. A failed check blocks printing
                // even though the status check below exempts this group.
                if (_upsertModel.SpecialGroupsId == 5)
                {
                    PrintDespatchRequest documentCheck = new PrintDespatchRequest();
                    documentCheck.PrintedBy = Utilities.Oturum.o.session.userid;
                    documentCheck.TMSDespatchId = _tmsDespatchId;

                    Result responsedocumentCheck = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.IsDocumentCheck, documentCheck);

                    if (!responsedocumentCheck.Success)
                    {
                        _tl.ShowWarningMessage(this, Text, "Evrak Kontrol Yapınız!");
                        return;
                    }
                }

                // The despatch status must be at least 5 unless the special group is 2 or 5. For
                // example, status 3 with group 1 is refused, while status 3 with group 2 goes on.
                if ((int)cmbDespatchStatu.EditValue < 5 && _upsertModel.SpecialGroupsId != 2 && _upsertModel.SpecialGroupsId != 5)
                {
                    _tl.ShowWarningMessage(this, Text, "Sefer Hesap Özeti Araç Yüklendi Pozisyonuna Gelince Yazdırılabilir!");
                    return;
                }

                // Collects one line per order line that has no waybill numbers, so the user sees
                // every missing delivery address code at once instead of one at a time.
                StringBuilder sb = new StringBuilder();
                foreach (var item in _dataTMSOrderLines)
                {
                    int irsaliyeSayisi = item.TMSOrderLineWaybillNumbers.Count;
                    if (irsaliyeSayisi == 0)
                    {
                        sb.AppendLine(item.DeliveryAddressCode + "  Yükleme Noktasına İrsaliye Ekleyiniz!");
                    }
                }
                if (sb.ToString().Length > 0)
                {
                    _tl.ShowWarningMessage(this, Text, sb.ToString());
                    return;
                }

                // Waybills are saved before the server print call, and a failed save stops the
                // print with its Result shown as the warning.
                Result responseIrsaliyeKaydet = IrsaliyeKaydet();
                if (!responseIrsaliyeKaydet.Success)
                {
                    _tl.ShowWarningMessage(this, Text, responseIrsaliyeKaydet);
                    return;
                }

                PrintDespatchRequest printDespatchRequest = new PrintDespatchRequest();
                printDespatchRequest.TMSDespatchId = _tmsDespatchId;
                printDespatchRequest.PrintedBy = Utilities.Oturum.o.session.userid;
                // On success, the response Message carries the JSON of a DataResult whose Data is
                // the DataSet the report layout binds to.
                var response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.PrintDespatch, printDespatchRequest);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }

                var resultData = JsonConvert.DeserializeObject<DataResult<DataSet>>(response.Message);
                DataSet tabloAdi = resultData.Data;

                // Looks up the "HESAPOZETI" print profile for this menu. On success Sonuc holds
                // the profile as JSON; otherwise it holds the text shown to the user.
                DefaultReturn prn = _mdlprint.PrintProfile(_menuNo, "HESAPOZETI");
                if (!prn.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, prn.Sonuc);
                    return;
                }

                PrintProfile profil = JsonConvert.DeserializeObject<PrintProfile>(prn.Sonuc);
                PrintFunctions print = new PrintFunctions();
                // Prints one copy of the profile's form with the server DataSet. The returned
                // value replaces prn but is not checked before the form closes.
                prn = print.FormYazdir(Utilities.Oturum.o, profil, tabloAdi, this, 1);

                Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Allows a single payment request per trip. It needs a recorded print, no existing payment
        /// amount, and an amount no larger than this account's expenses minus its incomes.
        /// </summary>
        private async void btnOdemeTalebi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // PrintNumber is converted with Tamsayi(); zero or less means no trip summary
                // print has been recorded yet.
                if (_upsertModel.PrintNumber.Tamsayi() <= 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Sefer Hesap Özeti Yazdırılmayan Sefer için Ödeme Talimatı Oluşturulamaz!");
                    return;
                }

                // spinPaymentAmount holds the amount of an existing request, and a successful
                // request below writes the new amount into it, so a second request is blocked.
                if (spinPaymentAmount.Value.getdeci() > 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Ödeme Talimatı Bulunmaktadır!" + Environment.NewLine + "Yeni bir ödeme talimatı geçemezsiniz!");
                    return;
                }

                XtraInputBoxArgs args = new XtraInputBoxArgs();
                args.Caption = this.Text;
                args.Prompt = "Ödeme Tutarı";
                args.DefaultButtonIndex = 0;

                // a CalcEdit editor with default settings
                CalcEdit editor = new CalcEdit();
                args.Editor = editor;
                args.DefaultResponse = null;
                // Show returns null when the dialog is cancelled, and the handler then leaves
                // without a message.
                var tutar = XtraInputBox.Show(args);

                if (tutar == null)
                {
                    return;
                }

                // Only income and expense rows whose CurrentAccountId matches the account in
                // txtCurrentAccount.Tag are summed, using NetPrice for incomes and TotalPrice for
                // expenses.
                decimal toplamGelir = _dataTMSDespatchIncomes.Where(x => x.CurrentAccountId == txtCurrentAccount.Tag.Tamsayi()).Sum(x => x.NetPrice);
                decimal toplamGider = _dataTMSDespatchExpanses.Where(x => x.CurrentAccountId == txtCurrentAccount.Tag.Tamsayi()).Sum(x => x.TotalPrice);

                // For example, expenses of 1000 and incomes of 300 give a maximum of 700, so 800
                // is refused and 700 is accepted. If incomes exceed expenses the maximum is
                // negative and any positive amount is refused.
                decimal maxOdeme = toplamGider - toplamGelir;

                if (tutar.getdeci() > maxOdeme)
                {
                    _tl.ShowWarningMessage(this, Text, "Maksimum Ödeme Tutarı " + maxOdeme.getdeci().ToString("N2"));
                    return;
                }

                PaymentRequestParameter parameter = new PaymentRequestParameter();
                parameter.CreatedBy = Utilities.Oturum.o.session.userid;
                parameter.PaymentAmount = tutar.getdeci();
                parameter.TMSDespatchId = _tmsDespatchId;

                // The request carries only the trip id, the user and the amount; the server
                // creates the payment order from them.
                var response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.PaymentRequest, parameter);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }
                _tl.ShowInformationMessage(this, Text, "Ödeme Talimatınız Oluşturuldu!");
                // Shows the new amount in the spin editor, which also triggers the duplicate check
                // above on later clicks.
                spinPaymentAmount.EditValue = tutar.getdeci();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Opens the report designer for this menu's "HESAPOZETI" layout. The data comes from the
        /// PrintDocument route so the designer has real fields to bind, and nothing is printed or
        /// saved here.
        /// </summary>
        private async void btnDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var response = await ApiHelper.GetByIdAsync(ApiRoutes.TMSDespatches.PrintDocument, _tmsDespatchId);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }
                var resultData = JsonConvert.DeserializeObject<DataResult<DataSet>>(response.Message);
                DataSet tabloAdi = resultData.Data;

                PrintFunctions print = new PrintFunctions();
                print.FormTasarla(Utilities.Oturum.o, _menuNo, "HESAPOZETI", tabloAdi, this);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Blocks editing of any income row whose IsLocked cell converts to true through getbool().
        /// </summary>
        private void gridViewTMSDespatchIncomes_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool isLocked = gridViewTMSDespatchIncomes.GetFocusedRowCellValue(gridViewTMSDespatchIncomes.Columns["IsLocked"]).getbool();
            if (isLocked)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same lock rule as the income grid, applied to the focused expense row.
        /// </summary>
        private void gridViewTMSDespatchExpenses_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool isLocked = gridViewTMSDespatchExpenses.GetFocusedRowCellValue(gridViewTMSDespatchExpenses.Columns["IsLocked"]).getbool();
            if (isLocked)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Once a print has been recorded (PrintNumber above zero), order lines can no longer be
        /// edited.
        /// </summary>
        private void gridViewTMSOrderLines_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_upsertModel.PrintNumber.Tamsayi() > 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Waybills follow the same rule as order lines and become read-only after the first
        /// recorded print.
        /// </summary>
        private void gridViewWayBills_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_upsertModel.PrintNumber.Tamsayi() > 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The Plus-kind button picks an account of type Taseron. The Delete-kind button only opens
        /// frm201Add(0) as a modal dialog and does not change the selected account.
        /// </summary>
        private async void txtCurrentAccount_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == ButtonPredefines.Plus)
                {
                    SharedForms.Loading.Show(Utilities.Oturum.o, this);

                    var filter = new DataTableSearchFilter();
                    filter.MenuNo = _menuNo;
                    // MenuNo is sent with the type filter so the server gets the menu context of
                    // this screen.
                    filter.CurrentAccountTypes = CurrentAccountTypes.Taseron;

                    var response = await ApiHelper.PostAsync(ApiRoutes.CurrentAccounts.GetCurrentAccountsByType, filter);

                    if (!response.Success)
                    {
                        _tl.ShowWarningMessage(this, Text, response.Message);
                        return;
                    }

                    List<CurrentAccountViewModel> dataSource = JsonConvert.DeserializeObject<DataResult<List<CurrentAccountViewModel>>>(response.Message).Data;

                    F10 f10 = new F10(dataSource);
                    // Hides these columns in the picker's grid so fewer columns show in the list.
                    f10.gridviewf10.Columns["Unvan"].VisibleIndex = -1;
                    f10.gridviewf10.Columns["PhoneNumber"].VisibleIndex = -1;
                    f10.gridviewf10.Columns["Email"].VisibleIndex = -1;
                    f10.gridviewf10.Columns["Iban"].VisibleIndex = -1;
                    f10.gridviewf10.Columns["PaymentPlanId"].VisibleIndex = -1;
                    f10.gridviewf10.Columns["CityId"].VisibleIndex = -1;
                    f10.gridviewf10.Columns["CountyId"].VisibleIndex = -1;
                    f10.gridviewf10.Columns["RegionId"].VisibleIndex = -1;
                    f10.gridviewf10.Columns["Adres"].VisibleIndex = -1;
                    f10.gridviewf10.Columns["PostaKodu"].VisibleIndex = -1;
                    f10.gridviewf10.Columns["AddressId"].VisibleIndex = -1;

                    // The loading indicator is closed before the modal dialog, and the form stays
                    // disabled until the picker is disposed.
                    SharedForms.Loading.Close();
                    Enabled = false;
                    f10.ShowDialog();

                    if (f10.selected)
                    {
                        CurrentAccountViewModel row = (CurrentAccountViewModel)f10.gridviewf10.GetFocusedRow();
                        // Tag keeps the account id that the payment request filters incomes and
                        // expenses by, while Text shows an identity number.
                        txtCurrentAccount.Tag = row.Id;
                        // Shows the tax number when CitizenNumber is null and the citizen number
                        // otherwise. An empty, non-null CitizenNumber still wins.
                        if (row.CitizenNumber == null)
                        {
                            txtCurrentAccount.Text = row.TaxNumber;
                        }
                        else
                        {
                            txtCurrentAccount.Text = row.CitizenNumber;
                        }
                        // The two title parts are joined with no separator.
                        txtCurrentAccountTitle.Text = row.Title + row.Title2;

                        // Clears the vehicle, trailer and driver fields and resets their Tags to
                        // 0, so no earlier choice stays with the newly selected account.
                        txtVehicle.Text = string.Empty;
                        txtVehicle.Tag = 0;
                        txtTrailer.Text = string.Empty;
                        txtTrailer.Tag = 0;
                        txtDriver.Text = string.Empty;
                        txtDriver.Tag = 0;
                        txtDriverFullTitle.Text = string.Empty;
                        txtPhoneNumber.Text = string.Empty;
                        txtReferenceTitle.Text = string.Empty;
                        txtReferenceNumber.Text = string.Empty;
                    }

                    f10.Dispose();
                    Enabled = true;
                    // Focus moves to the vehicle box whether or not an account was picked.
                    txtVehicle.Select();
                }
                else if (e.Button.Kind == ButtonPredefines.Delete)
                {
                    Enabled = false;
                    frm201Add frm = new frm201Add(0);
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                    Enabled = true;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// The Plus-kind button picks a vehicle of the form's working types and shows or hides the
        /// trailer field to match. The Delete-kind button only opens frm147Add(0, 147) as a modal
        /// dialog.
        /// </summary>
        private async void txtVehicle_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == ButtonPredefines.Plus)
                {
                    SharedForms.Loading.Show(Utilities.Oturum.o, this);

                    var parameter = new VehicleGridSelectParameterDto();
                    parameter.VehicleWorkingTypes = _vehicleWorkingTypes;
                    // The flag is cleared before the lookup and set again only when a chosen
                    // vehicle requires a trailer.
                    _trailerIsRequired = false;

                    var response = await ApiHelper.PostAsync(ApiRoutes.Vehicles.GetVehicleByWorkingType, parameter);

                    if (!response.Success)
                    {
                        _tl.ShowWarningMessage(this, Text, response.Message);
                        return;
                    }

                    List<VehicleGridSelectDto> dataSource = JsonConvert.DeserializeObject<DataResult<List<VehicleGridSelectDto>>>(response.Message).Data;

                    F10 f10 = new F10(dataSource);

                    SharedForms.Loading.Close();
                    Enabled = false;
                    f10.ShowDialog();

                    if (f10.selected)
                    {
                        VehicleGridSelectDto row = (VehicleGridSelectDto)f10.gridviewf10.GetFocusedRow();
                        txtVehicle.Tag = row.VehicleId;
                        txtVehicle.Text = row.PlateNumber;
                        // A vehicle that needs a trailer shows the trailer layout item and sets
                        // _trailerIsRequired; otherwise the trailer item is hidden.
                        if (row.TrailerIsRequired)
                        {
                            lytTrailer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            _trailerIsRequired = true;
                        }
                        else
                        {
                            lytTrailer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                    }

                    f10.Dispose();
                    Enabled = true;

                    // Focus goes to the trailer box when the trailer item is visible and to the
                    // driver box when it is hidden. The check reads the layout state, so a
                    // cancelled picker keeps the earlier visibility.
                    if (lytTrailer.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                    {
                        txtDriver.Select();
                    }
                    else if (lytTrailer.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        txtTrailer.Select();
                    }
                }
                else if (e.Button.Kind == ButtonPredefines.Delete)
                {
                    Enabled = false;
                    frm147Add frm = new frm147Add(0, 147);
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                    Enabled = true;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Any button on the trailer editor opens the picker, because the button kind is not
        /// checked. An empty parameter object is sent.
        /// </summary>
        private async void txtTrailer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                var parameter = new TrailerGridSelectParameterDto();

                var response = await ApiHelper.PostAsync(ApiRoutes.Trailers.GetTrailers, parameter);

                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }

                List<TrailerGridSelectDto> dataSource = JsonConvert.DeserializeObject<DataResult<List<TrailerGridSelectDto>>>(response.Message).Data;

                F10 f10 = new F10(dataSource);

                SharedForms.Loading.Close();
                Enabled = false;
                f10.ShowDialog();

                if (f10.selected)
                {
                    TrailerGridSelectDto row = (TrailerGridSelectDto)f10.gridviewf10.GetFocusedRow();
                    // Tag stores the trailer id and Text shows its plate number.
                    txtTrailer.Tag = row.TrailerId;
                    txtTrailer.Text = row.PlateNumber;
                }

                f10.Dispose();
                Enabled = true;

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Any button on the driver editor opens the picker with an empty parameter object, and its
        /// result fills six driver fields.
        /// </summary>
        private async void txtDriver_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                var parameter = new DriverGridSelectParameterDto();

                var response = await ApiHelper.PostAsync(ApiRoutes.Drivers.GetDrivers, parameter);

                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }

                List<DriverGridSelectDto> dataSource = JsonConvert.DeserializeObject<DataResult<List<DriverGridSelectDto>>>(response.Message).Data;

                F10 f10 = new F10(dataSource);
                // Hides these columns in the picker's grid, so fewer columns show there than the
                // row copies into the form.
                f10.gridviewf10.Columns["FullName"].VisibleIndex = -1;
                f10.gridviewf10.Columns["PhoneNumber"].VisibleIndex = -1;
                f10.gridviewf10.Columns["EmailAdress"].VisibleIndex = -1;
                f10.gridviewf10.Columns["ReferenceNumber"].VisibleIndex = -1;
                f10.gridviewf10.Columns["ReferenceTitle"].VisibleIndex = -1;

                SharedForms.Loading.Close();
                Enabled = false;
                f10.ShowDialog();

                if (f10.selected)
                {
                    DriverGridSelectDto row = (DriverGridSelectDto)f10.gridviewf10.GetFocusedRow();
                    // The driver box shows the citizen number while the full name goes to a
                    // separate field; the phone and reference fields are overwritten even when the
                    // row's values are null.
                    txtDriver.Tag = row.DriverId;
                    txtDriverFullTitle.Text = row.FullName;
                    txtDriver.Text = row.CitizenNumber;
                    txtPhoneNumber.Text = row.PhoneNumber;
                    txtReferenceTitle.Text = row.ReferenceTitle;
                    txtReferenceNumber.Text = row.ReferenceNumber;
                }

                f10.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
    }
}
