/*
 * Event handlers that maintain the waybill numbers of the focused order line, stage e-waybill QR
 * codes, save waybills, unlock and add expense lines, and swap the account, vehicle, trailer and
 * driver of the despatch currently shown. Waybills typed by hand and those made from QR codes land
 * in the same _dataSourceWaybills list. That list is also attached by reference to the focused
 * order line, so IrsaliyeKaydet posts it along with every other line. QR codes are first staged in
 * _dataQREDocument and become waybills only when btnQrKaydet_Click runs, which then calls the save
 * handler. Every API call is keyed by _tmsDespatchId.
 */
using Messages = Reel.Core.Constants.Messages;
using Utilities = TeldaRia.Utilities;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
namespace BririLix.TMS.Operasyon
{
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using Newtonsoft.Json;
    using Reel.Core;
    using Reel.Core.Constants;
    using Reel.Core.Utilities.Results;
    using Reel.Entities.Concrete;
    using Reel.Entities.Dtos.EDocuments;
    using Reel.Entities.Dtos.TMSDespatches;
    using Reel.Entities.Dtos.TMSDespatchIncomeExpenses;
    using Reel.Entities.Dtos.TMSOrders;
    using BririLix.API.TMS.Kartlar;
    using BririLix.API.TMS.Operasyonlar;
    using BririLix.SharedForms;
    using TeldaRia;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Net.Http;
    using System.Windows.Forms;
    using Constants = Reel.Core.Constants;

    public partial class frm_241_SeferDetay : RibbonForm
    {
        /// <summary>
        /// Enter in the quantity box is the commit step for a hand-typed waybill. The number,
        /// duplicate and quantity checks each stop at the first failure and put focus back on the
        /// offending field.
        /// </summary>
        private void clcWayBillOuantity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The check counts characters after trimming, so surrounding spaces neither pass
                // nor fail it. A 15-character number is rejected.
                if (txtWayBillNo.Text.Trim().Length != 16)
                {
                    _tl.ShowWarningMessage(this, this.Text, "İrsaliye No 16 Karakter Olmalı!");
                    txtWayBillNo.SelectAll();
                    return;
                }



                // The number is uppercased before the duplicate test and before storing, so "ab…"
                // and "AB…" count as the same waybill.
                string waybillNo = txtWayBillNo.Text.Trim().ToUpper();


                bool wayBill = _dataSourceWaybills.Any(x => x.WaybillNumber == waybillNo);
                if (wayBill)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Bu İrsaliye Daha Önce Eklenmiştir!");
                    txtWayBillNo.SelectAll();
                    return;
                }


                // A zero or empty quantity blocks the add, since Value must be strictly positive.
                if (clcWayBillOuantity.Value <= 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "İrsaliye Miktarı  0 dan Büyük  Olmalı!");
                    clcWayBillOuantity.SelectAll();
                    return;
                }



                TMSOrderLineWaybillNumberSelectDto line = new TMSOrderLineWaybillNumberSelectDto();
                line.WaybillNumber = waybillNo;

                line.WaybillWeight = Tools.getdeci(clcWayBillOuantity.Value);
                line.ReferenceNumber = txtWayBillNoReferans.Text;
                line.Vkn = Tools.getstringtrimupper(txtVKN.Text);

                _dataSourceWaybills.Add(line);

                // This assigns the list reference, not a copy, so later adds to
                // _dataSourceWaybills also show up on this order line without reassigning it.
                TMSDespatchOrderLineListDto d = (TMSDespatchOrderLineListDto)gridViewTMSOrderLines.GetFocusedRow();
                d.TMSOrderLineWaybillNumbers = new List<TMSOrderLineWaybillNumberSelectDto>();
                d.TMSOrderLineWaybillNumbers = _dataSourceWaybills;


                RefreshGridWayBill();

                // The inputs are cleared only after a successful add, so the next waybill can be
                // typed straight away.
                txtWayBillNo.Text = string.Empty;
                txtVKN.Text = string.Empty;
                txtWayBillNoReferans.Text = string.Empty;
                clcWayBillOuantity.EditValue = null;
                txtWayBillNo.SelectAll();

            }
        }

        /// <summary>
        /// Unlocks the focused expense line after a Yes/No confirmation whose default button is No,
        /// so pressing Enter cancels.
        /// </summary>
        private async void btnRemoveLocked_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                DialogResult dialogResult = XtraMessageBox.Show(Constants.Messages.InformationMessage.UnlockDocument + Environment.NewLine + Constants.Messages.InformationMessage.DoYouApprove, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.No)
                {
                    return;
                }

                TMSDespatchIncomeExpenseSelectDto d = (TMSDespatchIncomeExpenseSelectDto)gridViewTMSDespatchExpenses.GetFocusedRow();
                // Only saved expense lines (Id above zero) are sent, and unsaved ones are ignored
                // silently.
                if (d.Id > 0)
                {
                    Loading.Show(Utilities.Oturum.o, this);


                    TMSDespatchIncomeExpenseUnlockParameterDto parameter = new TMSDespatchIncomeExpenseUnlockParameterDto();
                    parameter.TMSDespatchId = _tmsDespatchId;
                    parameter.TMSDespatchIncomeExpenseId = d.Id;



                    Result response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatchIncomeExpenses.UnlockDocument, parameter);
                    // Loading is closed on both the failure and the success path before any
                    // message appears, so the dialog is not hidden behind it.
                    if (!response.Success)
                    {
                        Loading.Close();
                        _tl.ShowWarningMessage(this, this.Text, response.Message);
                        return;
                    }


                    Loading.Close();

                    _tl.ShowInformationMessage(this, this.Text, "Kilit Kaldırılmıştır!");

                    // After a successful unlock the form closes instead of reloading, so the
                    // unlocked state is seen only when it is reopened.
                    this.Close();

                }



            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// The unlock button shows only when _evrakKilidiAcabilir is true and the expense page is
        /// selected. Any other page, or the flag being false, hides it.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (_evrakKilidiAcabilir)
            {
                if (xtraTabControl1.SelectedTabPage == pageGider)
                {
                    btnRemoveLocked.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    btnRemoveLocked.Visibility = BarItemVisibility.Never;
                }
            }
            else
            {
                btnRemoveLocked.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Enter in the reference box moves focus to the quantity box, whose Enter handler then
        /// commits the waybill.
        /// </summary>
        private void txtWayBillNoReferans_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                clcWayBillOuantity.Select();
            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Gives the input box window the icon of this form. It is attached to the args in
        /// btnGiderFeribotEkle_ItemClick.
        /// </summary>
        private void Args_Showing(object sender, XtraMessageShowingArgs e)
        {
            e.Form.Icon = this.Icon;
        }

        /// <summary>
        /// Adds a fixed ferry expense line after the user picks a date. A null result from the
        /// input box means cancel, and nothing is posted.
        /// </summary>
        private async void btnGiderFeribotEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                XtraInputBoxArgs args = new XtraInputBoxArgs();
                args.Caption = this.Text;
                args.Prompt = "Gemi Geçiş Tarihi";
                args.DefaultButtonIndex = 0;
                args.Showing += Args_Showing;
                DateEdit editor = new DateEdit();
                args.Editor = editor;
                args.DefaultResponse = null;
                var result = XtraInputBox.Show(args);
                if (result == null)
                {
                    return;
                }



                TMSDespatchIncomeExpenseUpsertDto model = new TMSDespatchIncomeExpenseUpsertDto();

                // Id 0 makes this a new expense. The account and line type fields use fixed
                // values.
                model.Id = 0;
                model.TMSDespatchId = _tmsDespatchId;
                model.CurrentAccountId = 3793;
                model.LineType = 2;
                model.LineMovementType = 3;
                model.LineMovementId = 9;
                model.UnitPrice = _KdvHaricFiyat;
                model.Quantity = 1;
                model.TotalPrice = _KdvHaricFiyat;
                // All price fields come from _KdvHaricFiyat at a 20% rate. For example, 100 gives
                // a total of 100, VAT of 100*1.20-100 = 20 and a net of 120, with no withholding.
                model.VatRate = 0.2M;
                model.VatPrice = _KdvHaricFiyat * 1.20M - _KdvHaricFiyat;
                model.WithholdingRate = 0M;
                model.WithholdingPrice = 0M;
                model.NetPrice = _KdvHaricFiyat * 1.20M;
                model.Description = "GEMİ GEÇİŞİ";
                model.IsReflected = false;
                model.ReflectedPrice = 0M;
                model.CreatedBy = Utilities.Oturum.o.session.userid;

                Result response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatchIncomeExpenses.Add, model);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, response.Message);
                    btnGiderFeribotEkle.Enabled = true;
                    return;
                }

                _tl.ShowInformationMessage(this, this.Text, Constants.Messages.InformationMessage.SaveCompleted);

                // The whole despatch is reloaded so the new expense line appears with its
                // server-assigned Id.
                await GetById();




            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void spinFinishKM_EditValueChanging(object sender, ChangingEventArgs e)
        {


        }

        private void spinFreeTimeFinishKM_EditValueChanging(object sender, ChangingEventArgs e)
        {

        }

        private void spinFinishKM_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void spinFreeTimeFinishKM_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void spinInterruptingKM_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void spinFreeTimeInterruptingKM_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the waybill add dialog for this despatch, but only when a despatch id is set and
        /// an order line is focused. A negative FocusedRowHandle means no row is focused.
        /// </summary>
        private void btnIrsaliyeEkle_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {

                if (_tmsDespatchId < 0)
                {
                    return;
                }
                if (gridViewTMSOrderLines.FocusedRowHandle < 0)
                {
                    return;
                }



                TMSDespatchOrderLineListDto d = 
                    (TMSDespatchOrderLineListDto)gridViewTMSOrderLines.GetFocusedRow();




                frm337Add frm = new frm337Add(0, _tmsDespatchId);

                frm.WindowState = FormWindowState.Maximized;
                
                frm.ShowDialog();




            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }



        }

        /// <summary>
        /// Sets KapaAc and then runs the regular add handler with null sender and args, so that
        /// handler must not read either argument.
        /// </summary>
        private void btnAdd2_ItemClick(object sender, ItemClickEventArgs e)
        {
            KapaAc = true;
            this.btnAdd_ItemClick(null, null);
        }

        /// <summary>
        /// Opens the income form with 0 and null as the first two arguments and true as the third.
        /// </summary>
        private void btnAddIncomev2_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ShowIncomeForm(0, null, true);
        }

        private void btnAracKontrol_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The ids come from the Tag values on the account, vehicle, driver and trailer
                // boxes and the print number, each converted with Tools.Tamsayi, plus the despatch
                // id.
                frm351AracTanitim frm = new frm351AracTanitim(Tools.Tamsayi(txtCurrentAccount.Tag),
                                                           Tools.Tamsayi(txtVehicle.Tag),
                                                           Tools.Tamsayi(txtDriver.Tag),
                                                           Tools.Tamsayi(txtTrailer.Tag),
                                                           Tools.Tamsayi(_upsertModel.PrintNumber), _tmsDespatchId);
                frm.WindowState = FormWindowState.Maximized;
                frm.ShowDialog();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Saves all waybills, then copies the server-assigned Ids back onto the rows added in this
        /// session.
        /// </summary>
        private void btnIrsaliyeKaydet_Click(object sender, EventArgs e)
        {
            try
            {



                Result result = IrsaliyeKaydet();
                if (!result.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, result);
                    return;
                }

                // The save result's Message carries JSON of a DataResult holding the saved waybill
                // records, and it is parsed here.
                DataResult<List<TMSOrderLineWaybillNumber>> d = JsonConvert.DeserializeObject<DataResult<List<TMSOrderLineWaybillNumber>>>(result.Message);


                // Only rows with Id 0 (not yet saved) are matched, by waybill number. For example,
                // a new row "…0001" gets Id 57 if the server returned "…0001" with Id 57. Rows
                // with no match keep Id 0.
                foreach (var item in _dataSourceWaybills.Where(x => x.Id == 0))
                {
                    var result2 = d.Data.Find(x => x.WaybillNumber == item.WaybillNumber);
                    if (result2 != null)
                    {
                        item.Id = result2.Id;
                    }

                }


                // The list reference is attached again to the focused line so the grid and the
                // line agree after the Ids change.
                TMSDespatchOrderLineListDto lineSelected = (TMSDespatchOrderLineListDto)gridViewTMSOrderLines.GetFocusedRow();
                lineSelected.TMSOrderLineWaybillNumbers = new List<TMSOrderLineWaybillNumberSelectDto>();
                lineSelected.TMSOrderLineWaybillNumbers = _dataSourceWaybills;




                RefreshGridWayBill();

                _tl.ShowAddMessage(this, this.Text, 0);




                 

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Builds one upsert line per order line from _dataTMSOrderLines, each carrying its own
        /// waybill list, and posts them all in one synchronous call. The caller reads the Result it
        /// returns.
        /// </summary>
        public Result IrsaliyeKaydet()
        {

            // PostEditor commits any half-finished cell edits in both grids so the bound objects
            // hold the values on screen before they are copied.
            gridViewTMSOrderLines.PostEditor();
            gridViewWayBills.PostEditor();


            TMSDespatchUpsertDto upsertDto = new TMSDespatchUpsertDto();



            List<TMSDespatchOrderLineUpsertDto> lines = new List<TMSDespatchOrderLineUpsertDto>();
            foreach (var item in _dataTMSOrderLines)
            {
                TMSDespatchOrderLineUpsertDto d = new TMSDespatchOrderLineUpsertDto()
                {
                    FinishKM = item.FinishKM,
                    LoadingDesi = item.LoadingDesi,
                    LoadingVolume = item.LoadingVolume,
                    LoadingWeight = item.LoadingWeight,
                    StartingKM = item.StartingKM,
                    TMSOrderLineId = item.TMSOrderLineId,
                    TMSOrderId = item.TMSOrderId,
                    TMSOrderLineWaybillNumbers = item.TMSOrderLineWaybillNumbers
                };
                lines.Add(d);
            }

            // The session user is set as both creator and last modifier, whether the waybills are
            // new or already saved.
            upsertDto.CreatedBy = Utilities.Oturum.o.session.userid;
            upsertDto.LastModifiedBy = Utilities.Oturum.o.session.userid;
            upsertDto.TMSOrderLines = lines;


       
            return ApiHelper.Post(ApiRoutes.TMSOrderLineWaybillNumbers.Add, upsertDto);



        }

        /// <summary>
        /// Sends the current account, vehicle, trailer and driver values to the change dialog, then
        /// applies what it returns to the form fields.
        /// </summary>
        private void btnSeferDegistir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                TMSDespatchEditingRequest parameter = new TMSDespatchEditingRequest();
                parameter.TMSDespatchId = _tmsDespatchId;
                parameter.CurrentAccountId = Tools.Tamsayi(txtCurrentAccount.Tag);
                parameter.PlateNumber = txtVehicle.Text;
                parameter.TrailerId = Tools.Tamsayi(txtTrailer.Tag);
                parameter.TrailerPlateNumber = txtTrailer.Text;
                parameter.DriverId = Tools.Tamsayi(txtDriver.Tag);
                parameter.DriverCitizenNumber = txtDriver.Text;

                frm_241_SeferDegistir frm = new frm_241_SeferDegistir(parameter);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();

 
                TMSDespatchEditingRequest data = frm.GetEditingRequest;
                // A null CurrentAccount in the returned request is treated as no change, and the
                // form is left as it was.
                if (data.CurrentAccount != null)
                {
                    txtCurrentAccount.Tag = data.CurrentAccount.Id;
                    txtCurrentAccount.Text = data.CurrentAccount.TaxNumber;
                    txtCurrentAccountTitle.Text = data.CurrentAccount.Title + " " + data.CurrentAccount.Title2;
                    txtVehicle.Tag = data.Vehicle.Id;
                    txtVehicle.Text = data.Vehicle.PlateNumber;
                    // Trailer fields are overwritten only when a trailer comes back, so the
                    // previous trailer stays on screen otherwise.
                    if (data.Trailer != null)
                    {
                        txtTrailer.Tag = data.Trailer.Id;
                        txtTrailer.Text = data.Trailer.PlateNumber;
                    }

                    txtDriver.Tag = data.DriverId;
                    txtDriver.Text = data.Person.CitizenNumber;
                    txtDriverFullTitle.Text = data.Person.FirstName + " " + data.Person.LastName;


                    txtPhoneNumber.Text = data.Person.PhoneNumber;

                    // The vehicle-check button is enabled only when every unit in use has a
                    // non-zero CurrentAccountId. With no trailer (or trailer Id 0) only the
                    // vehicle counts. For example, a vehicle account of 12 with trailer Id 5 and
                    // trailer account 0 disables it.
                    if (data.Trailer == null || Tools.Tamsayi(data.Trailer.Id) == 0)
                    {
                        if (Tools.Tamsayi(data.Vehicle.CurrentAccountId) == 0)
                        {
                            btnAracKontrol.Enabled = false;
                        }
                        else
                        {
                            btnAracKontrol.Enabled = true;
                        }

                    }
                    else
                    {
                        if (Tools.Tamsayi(data.Vehicle.CurrentAccountId) == 0 ||
                            Tools.Tamsayi(data.Trailer.CurrentAccountId) == 0)
                        {
                            btnAracKontrol.Enabled = false;
                        }
                        else
                        {
                            btnAracKontrol.Enabled = true;
                        }

                    }

                    // When the dialog names an expense line, the matching in-memory expense takes
                    // the new account and titles. The grid is refreshed even if no line matched.
                    if (Tools.Tamsayi(data.TMSDespatchIncomeExpenseId) > 0)
                    {
                        TMSDespatchIncomeExpenseSelectDto expense = _dataTMSDespatchExpanses.Find(x => x.Id == Tools.Tamsayi(data.TMSDespatchIncomeExpenseId));
                        if (expense != null)
                        {
                            expense.CurrentAccountId = data.CurrentAccount.Id;
                            expense.Title = data.CurrentAccount.Title;
                            expense.Title2 = data.CurrentAccount.Title2;
                        }

                        RefreshGridTMSDespatchExpenses();
                    }

                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Opens the QR dock panel with an empty staging list and input box, so each QR session
        /// starts from nothing.
        /// </summary>
        private void btnSeciliSatiraEirsaliyeEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridViewTMSOrderLines.PostEditor();
                dckqr.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                txtQr.Text = string.Empty;
                _dataQREDocument.Clear();

                RefreshGridQr();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Parses the scanned text as a JSON e-document, rejects an ettn that is already staged,
        /// and stages the trimmed fields as one QrEDocumentDto.
        /// </summary>
        private void btnQrEkle_Click(object sender, EventArgs e)
        {
            try
            {
                string text = txtQr.Text.ToString();
                // Blank input returns before JSON parsing, so an empty scan adds nothing.
                if (string.IsNullOrEmpty(Tools.getstring(text)))
                {
                    return;
                }


                GibJsonEDocumentDto earchive = JsonConvert.DeserializeObject<GibJsonEDocumentDto>(Tools.getstring(text));



                // Duplicates are found by trimmed ettn and compared exactly, so the same document
                // scanned twice is refused.
                int count = _dataQREDocument.Where(x => x.ettn == Tools.getstring(earchive.ettn.Trim())).Count();
                if (count > 0)
                {
                    _tl.ShowErrorMessage(this, this.Text, "Daha Önce Eklenmiş E-İrsaliye Qr");
                    return;
                }

                QrEDocumentDto document = new QrEDocumentDto();

                // Each string field is trimmed before storing. A field missing from the JSON makes
                // Trim throw, and the catch then handles it.
                document.avkntckn = Tools.getstring(earchive.avkntckn.Trim());
                document.ettn = Tools.getstring(earchive.ettn.Trim());
                document.no = Tools.getstring(earchive.no.Trim());
                document.plaka = Tools.getstring(earchive.plaka.Trim());
                document.senaryo = Tools.getstring(earchive.senaryo.Trim());
                document.sevktarihi = earchive.sevktarihi;
                document.sevkzamani = Tools.getdate(earchive.sevkzamani);
                document.tarih = earchive.tarih;
                document.tasiyicivkn = Tools.getstring(earchive.tasiyicivkn.Trim());
                document.tip = Tools.getstring(earchive.tip.Trim());
                document.vkntckn = Tools.getstring(earchive.vkntckn.Trim());

                _dataQREDocument.Add(document);

                RefreshGridQr();

                // The QR box is cleared and focused again so the next code can be scanned straight
                // away.
                txtQr.Text = string.Empty;
                txtQr.Select();

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Turns every staged QR document into a waybill on the focused order line, then saves
        /// through btnIrsaliyeKaydet_Click.
        /// </summary>
        private void btnQrKaydet_Click(object sender, EventArgs e)
        {
            if (_dataQREDocument.Count() == 0)
            {
                _tl.ShowErrorMessage(this, this.Text, "E-İrsaliye Qr Ekleyiniz");
                return;
            }

            foreach (QrEDocumentDto item in _dataQREDocument)
            {
                // The same 16-character and duplicate rules as hand entry apply. Returning on a
                // failing entry leaves the earlier entries already added to _dataSourceWaybills
                // and skips the save.
                if (item.no.Trim().Length != 16)
                {
                    _tl.ShowWarningMessage(this, this.Text, "İrsaliye No 16 Karakter Olmalı!");


                    return;
                }

                string waybillNo = item.no.Trim().ToUpper();

                bool wayBill = _dataSourceWaybills.Any(x => x.WaybillNumber == waybillNo);
                if (wayBill)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Bu İrsaliye Daha Önce Eklenmiştir!");

                    return;
                }


                TMSOrderLineWaybillNumberSelectDto line = new TMSOrderLineWaybillNumberSelectDto();
                // QR waybills get a fixed weight of 1 and reference "0", and the document's
                // vkntckn becomes the Vkn.
                line.WaybillNumber = item.no;
                line.WaybillWeight = 1;
                line.ReferenceNumber = "0";
                line.Vkn = item.vkntckn;


                _dataSourceWaybills.Add(line);

                TMSDespatchOrderLineListDto d = (TMSDespatchOrderLineListDto)gridViewTMSOrderLines.GetFocusedRow();
                d.TMSOrderLineWaybillNumbers = new List<TMSOrderLineWaybillNumberSelectDto>();
                d.TMSOrderLineWaybillNumbers = _dataSourceWaybills;
                RefreshGridWayBill();




            }

            // The save runs once, after all staged documents are added, and posts every order line
            // together.
            this.btnIrsaliyeKaydet_Click(null, null);
        }

        /// <summary>
        /// Removes from the staging list the first QR document whose ettn matches the focused row,
        /// then refreshes the QR grid.
        /// </summary>
        private void btnQrSatirSil_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridViewQrList.FocusedRowHandle < 0)
                    return;

                string satirid = Tools.getstring(gridViewQrList.GetRowCellValue(gridViewQrList.FocusedRowHandle, gridViewQrList.Columns["ettn"]));

                QrEDocumentDto sr = _dataQREDocument.FirstOrDefault(x => x.ettn == satirid);
                if (sr != null)
                    _dataQREDocument.Remove(sr);

                gridControlQrList.RefreshDataSource();

                Loading.Close();
                _tl.MesajGoster(this.Text, "Satir Silindi.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (Exception b)
            {
                Loading.Close();
                // The form is disabled while the error text is shown and enabled again afterwards.
                this.Enabled = false;
                _tl.MesajGoster(this.Text, b.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        private void txtVKN_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
    }
}
