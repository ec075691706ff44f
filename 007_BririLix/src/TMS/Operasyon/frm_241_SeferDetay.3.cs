/*
 * Loads one trip (despatch) record into the trip detail form, maintains its income and expense
 * lines, moves its status forward, checks waybill numbers and kilometre readings, and saves the
 * edited trip. SetDataRow copies the server DTO into a fresh _upsertModel, the editors and the
 * in-memory line lists, and the grid refresh methods then rebind those lists. btnAdd_ItemClick
 * reads the editors and order lines back into _upsertModel and posts it. The save and
 * status-change handlers read _upsertModel, so SetDataRow must have run first. ShowWayBillNumbers
 * points _dataSourceWaybills at the focused order line's waybill list, which the waybill entry
 * check then uses.
 */
using DevExpress.Data.Filtering;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Selection;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Reel.Core.Constants;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CurrentAccounts;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Enums;
using BririLix.SharedForms;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;

namespace BririLix.TMS.Operasyon
{
    public partial class frm_241_SeferDetay : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Fills the form from a loaded trip. It rebuilds _upsertModel, sets every editor, splits
        /// the income/expense lines into two lists and rebinds all grids. It also decides whether
        /// the vehicle-check button stays usable.
        /// </summary>
        void SetDataRow(TMSDespatchSelectDto data)
        {
            // A locked trip stays editable only when _DonemKullanicilarAktif is set. An unlocked
            // trip changes no Enabled flags here.
            if (data.IsLocked)
            {
                if (_DonemKullanicilarAktif)
                {
                    this.Enabled = true;
                }
                else
                {
                    // For a locked trip without that permission, the ribbon, the header group, all
                    // three grids and groupControl2 are made read-only. The form itself stays open
                    // for viewing.
                    ribbon.Enabled = false;
                    groupControlUst.Enabled = false;
                    gridControlTMSOrderLines.Enabled = false;
                    gridControlTMSDespatchIncomes.Enabled = false;
                    gridControlTMSDespatchExpenses.Enabled = false;
                    groupControl2.Enabled = false;
                }
            }


            // A new model is built on each call, so fields from any earlier load are dropped.
            // Fields not copied here, such as the account, vehicle, driver, trailer and kilometre
            // values, are filled from the editors at save time in btnAdd_ItemClick.
            _upsertModel = new TMSDespatchUpsertDto();
            // The Id comes from the form's own _tmsDespatchId, not from the DTO, so a save always
            // targets the trip this form was opened for.
            _upsertModel.Id = _tmsDespatchId;
            _upsertModel.TMSVehicleRequestId = data.TMSVehicleRequestId;
            _upsertModel.DespatchDate = data.DespatchDate;
            _upsertModel.DocumentSerial = data.DocumentSerial;
            _upsertModel.DocumentNumber = data.DocumentNumber;
            _upsertModel.DocumentNo = data.DocumentNo;
            _upsertModel.DespatchStatu = data.DespatchStatu;
            _upsertModel.PrintNumber = data.PrintNumber;
            _upsertModel.StartingKM = data.StartingKM;
            _upsertModel.FinishKM = data.FinishKM;
            _upsertModel.ProcessedDate = data.ProcessedDate;
            _upsertModel.IntransitDate = data.IntransitDate;
            _upsertModel.ArrivedDate = data.ArrivedDate;
            _upsertModel.CompletedDate = data.CompletedDate;
            _upsertModel.FreeTimeKM = data.FreeTimeKM;
            _upsertModel.InterruptingKM = data.InterruptingKM;
            _upsertModel.FreeTimeStartingKM = data.FreeTimeStartingKM;
            _upsertModel.FreeTimeFinishKM = data.FreeTimeFinishKM;
            _upsertModel.FreeTimeInterruptingKM = data.FreeTimeInterruptingKM;
            _upsertModel.VehicleWorkingTypeId = data.VehicleWorkingTypeId;
            _upsertModel.SpecialGroupsId = data.SpecialGroupsId;
            _upsertModel.LoadingDocumentPrintedDate = data.LoadingDocumentPrintedDate;
            _upsertModel.EstimatedArrivalTime = data.EstimatedArrivalTime;


            // The editors get the same values as the model. btnAdd_ItemClick later reads the
            // kilometre spins back, so any edit made here reaches the save.
            dtDespatchDate.EditValue = data.DespatchDate;
            dtIntransitDate.EditValue = data.IntransitDate;
            dtArrivedDate.EditValue = data.ArrivedDate;
            dtCompletedDate.EditValue = data.CompletedDate;
            spinStartingKM.EditValue = data.StartingKM;
            spinFinishKM.EditValue = data.FinishKM;
            spinFreeTimeKM.EditValue = data.FreeTimeKM;
            spinInterruptingKM.EditValue = data.InterruptingKM;
            spinFreeTimeStartingKM.EditValue = data.FreeTimeStartingKM;
            spinFreeTimeFinishKM.EditValue = data.FreeTimeFinishKM;
            spinFreeTimeInterruptingKM.EditValue = data.FreeTimeInterruptingKM;

            spinPaymentAmount.EditValue = data.PaymentAmount;

            txtDocumentNo.Text = data.DocumentNo;
            // Each lookup text box keeps the record id in Tag and a human-readable value in Text.
            // The save reads only the Tag ids, converted with Tools.Tamsayi.
            txtCurrentAccount.Tag = data.CurrentAccountId;
            txtCurrentAccount.Text = data.TaxNumber;
            txtCurrentAccountTitle.Text = data.FullTitle;
            txtVehicle.Tag = data.VehicleId;
            txtVehicle.Text = data.PlateNumber;
            txtDriver.Tag = data.DriverId;
            txtDriver.Text = data.CitizenNumber;
            txtDriverFullTitle.Text = data.DriverFullTitle;
            txtPhoneNumber.Text = data.PhoneNumber;
            txtReferenceTitle.Text = data.ReferenceTitle;
            txtReferenceNumber.Text = data.ReferenceNumber;
            txtTrailer.Tag = data.TrailerId;
            txtTrailer.Text = data.TrailerPlateNumber;
            // The enum value is used directly as the combo index, so the combo items must be
            // listed in the same order as the status enum values.
            cmbDespatchStatu.SelectedIndex = (int)data.DespatchStatu;

            // Lines are split by LineType. Lines of any other type appear in neither grid.
            _dataTMSDespatchIncomes = data.TMSDespatchIncomeExpenses.Where(x => x.LineType == TMSDespatchIncomeExpenseTypes.Income).ToList();
            RefreshGridTMSDespatchIncomes();

            _dataTMSDespatchExpanses = data.TMSDespatchIncomeExpenses.Where(x => x.LineType == TMSDespatchIncomeExpenseTypes.Expense).ToList();
            RefreshGridTMSDespatchExpenses();

            // The order-line list is assigned as is, without filtering. ShowWayBillNumbers then
            // shows the waybills of whichever row the grid focuses after the rebind.
            _dataTMSOrderLines = data.TMSOrderLines;
            RefreshGridTMSOrderLines();
            ShowWayBillNumbers();

            // The vehicle-check button needs tax numbers. Without a trailer (TrailerId converts to
            // 0), only the vehicle's tax number is required. With a trailer, both the vehicle's
            // and the trailer's are required. This method only disables the button and never
            // enables it.
            if (Tools.Tamsayi(data.TrailerId) == 0)
            {
                if (string.IsNullOrEmpty(data.VehicleTaxNumber))
                {
                    btnAracKontrol.Enabled = false;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(data.VehicleTaxNumber) || string.IsNullOrEmpty(data.TrailerTaxNumber))
                {
                    btnAracKontrol.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Setting DataSource to null before reassigning the same list object makes the grid drop
        /// and rebuild its binding. RefreshData then re-reads the rows and BestFitColumns resizes
        /// the columns to the new content.
        /// </summary>
        void RefreshGridTMSDespatchIncomes()
        {
            gridControlTMSDespatchIncomes.DataSource = null;
            gridControlTMSDespatchIncomes.DataSource = _dataTMSDespatchIncomes;
            gridViewTMSDespatchIncomes.RefreshData();
            gridViewTMSDespatchIncomes.BestFitColumns();
        }

        /// <summary>
        /// Same rebind sequence as the income grid, applied to the expense list.
        /// </summary>
        void RefreshGridTMSDespatchExpenses()
        {
            gridControlTMSDespatchExpenses.DataSource = null;
            gridControlTMSDespatchExpenses.DataSource = _dataTMSDespatchExpanses;
            gridViewTMSDespatchExpenses.RefreshData();
            gridViewTMSDespatchExpenses.BestFitColumns();
        }


        /// <summary>
        /// Opens the income/expense dialog in income mode (fourth argument true) for a new line (id
        /// 0, row null) or an existing one. getOrderCurrentAccount is passed straight through to
        /// the dialog.
        /// </summary>
        async void ShowIncomeForm(int id, TMSDespatchIncomeExpenseSelectDto row, bool getOrderCurrentAccount)
        {
            try
            {
                // The form is disabled while the modal dialog is open and re-enabled only after
                // GetById has finished.
                this.Enabled = false;
                using (frm_241_GelirGiderEkle frm = new frm_241_GelirGiderEkle(id, _tmsDespatchId, row, true, getOrderCurrentAccount))
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog(this);
                    // IsSelected marks a confirmed dialog. A cancelled dialog adds nothing, but
                    // GetById is still awaited afterwards.
                    if (frm.IsSelected)
                    {
                        TMSDespatchIncomeExpenseSelectDto line = frm.Data;
                        UpsertIncomeLine(line);
                    }
                }
                await GetById();
                this.Enabled = true;

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }

        }
        /// <summary>
        /// Expense counterpart of ShowIncomeForm. It opens the same dialog with the income flag
        /// false and getOrderCurrentAccount always false.
        /// </summary>
        async void ShowExpenseForm(int id, TMSDespatchIncomeExpenseSelectDto row)
        {
            try
            {
                this.Enabled = false;
                using (frm_241_GelirGiderEkle frm = new frm_241_GelirGiderEkle(id, _tmsDespatchId, row, false, false))
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog(this);
                    if (frm.IsSelected)
                    {
                        TMSDespatchIncomeExpenseSelectDto line = frm.Data;
                        UpsertExpenseLine(line);
                    }
                }
                await GetById();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Matches the dialog's line to the local income list by RowId. A line with no matching
        /// RowId is appended, and the grid is then rebound either way.
        /// </summary>
        private void UpsertIncomeLine(TMSDespatchIncomeExpenseSelectDto row)
        {
            TMSDespatchIncomeExpenseSelectDto d = _dataTMSDespatchIncomes.Find(x => x.RowId == row.RowId);

            if (d == null)
            {
                _dataTMSDespatchIncomes.Add(row);
            }
            else
            {
                d = row;
            }
            RefreshGridTMSDespatchIncomes();
        }

        /// <summary>
        /// Same RowId match as UpsertIncomeLine, applied to the expense list.
        /// </summary>
        private void UpsertExpenseLine(TMSDespatchIncomeExpenseSelectDto row)
        {
            TMSDespatchIncomeExpenseSelectDto d = _dataTMSDespatchExpanses.Find(x => x.RowId == row.RowId);

            if (d == null)
            {
                _dataTMSDespatchExpanses.Add(row);
            }
            else
            {
                d = row;
            }
            RefreshGridTMSDespatchExpenses();
        }
        /// <summary>
        /// Opens the expense dialog for a new line: id 0 and no existing row.
        /// </summary>
        private void btnExpense_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowExpenseForm(0, null);
        }

        /// <summary>
        /// Opens the income dialog for a new line without taking the order's current account.
        /// </summary>
        private void btnAddIncome_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowIncomeForm(0, null, false);
        }

        /// <summary>
        /// Advances the trip status by exactly one step through an input box, then saves the new
        /// status and closes the form. Trips with SpecialGroupsId 2 or 5 are refused before any
        /// prompt is shown.
        /// </summary>
        private async void btnSeferDurumuDegistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (_upsertModel.SpecialGroupsId == 2 || _upsertModel.SpecialGroupsId == 5)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Sefer Pozisyonunu Değiştiremezsiniz!"); return;
                }
                XtraInputBoxArgs args = new XtraInputBoxArgs();
                args.Caption = this.Text;
                args.Prompt = "Sefer Durumu";
                args.DefaultButtonIndex = 0;

                // The lookup is bound to _dataOrderStatus. Its items must expose Key and Value
                // columns, because those columns are referenced by name just below.
                GridLookUpEdit editor = new DevExpress.XtraEditors.GridLookUpEdit();
                editor.Properties.DataSource = _dataOrderStatus;
                editor.Properties.PopulateViewColumns();
                editor.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
                editor.Properties.View.Columns["Value"].Caption = "Sefer Durumu";
                editor.Properties.View.Columns["Key"].VisibleIndex = -1;
                args.Editor = editor;
                // The prompt starts on the current status. Confirming it unchanged triggers the
                // equality check further down and returns without saving.
                args.DefaultResponse = (int)cmbDespatchStatu.EditValue;

                object statu = XtraInputBox.Show(args);
                // A null result means the input box was cancelled.
                if (statu == null) return;

                // Moving backwards is refused. For example, with the current status 3, picking 2
                // gives a warning.
                if (Tools.Tamsayi(statu) < (int)cmbDespatchStatu.EditValue)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Sefer Pozisyonu Geri Çekemezsiniz!");
                    return;
                }

                if (Tools.Tamsayi(statu) == (int)cmbDespatchStatu.EditValue)
                {
                    return;
                }

                // Only a one-step advance is accepted. From 3, picking 4 passes (4 − 3 = 1), while
                // picking 5 is refused as skipping a step.
                if (Tools.Tamsayi(statu) - (int)cmbDespatchStatu.EditValue != 1)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Sefer Pozisyonu Atlayarak İşlem Yapılamaz!");
                    return;
                }

                StringBuilder sb = new StringBuilder();
                // Moving to status 5 first requires at least one waybill on every order line. The
                // delivery address codes of lines without waybills are collected into one warning,
                // and no status is posted.
                if (Tools.Tamsayi(statu) == 5)
                {
                    foreach (TMSDespatchOrderLineListDto item in _dataTMSOrderLines)
                    {
                        int irsaliyeSayisi = item.TMSOrderLineWaybillNumbers.Count;

                        if (irsaliyeSayisi == 0)
                        {
                            sb.AppendLine(item.DeliveryAddressCode + "  Yükleme Noktasına İrsaliye Ekleyiniz!");
                        }
                    }
                    if (sb.ToString().Length > 0)
                    {
                        _tl.ShowWarningMessage(this, this.Text, sb.ToString());
                        return;
                    }
                }

                // The request carries the selected status converted to TMSOrderStatus, the current
                // session user and this form's trip id.
                TMSDespatchUpdateStatu parameter = new TMSDespatchUpdateStatu()
                {
                    CreatedBy = Oturum.o.session.userid,
                    DespatchStatu = (TMSOrderStatus)Tools.Tamsayi(statu),
                    TMSDespatchId = _tmsDespatchId
                };

                Result response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.UpdateStatu, parameter);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, response.Message);
                    return;
                }
                _tl.ShowInformationMessage(this, this.Text, InformationMessage.SaveCompleted);
                // On success the form closes without reloading, so the caller sees the new status
                // only after it reloads the trip.
                this.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Checks a waybill number when Enter is pressed. The number must be exactly 16 characters
        /// after trimming, and must not already be on the focused order line. A valid number only
        /// moves focus to the reference field.
        /// </summary>
        private void txtWayBillNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtWayBillNo.Text.Trim().Length != 16)
                {
                    _tl.ShowWarningMessage(this, this.Text, "İrsaliye No 16 Karakter Olmalı!");
                    txtWayBillNo.SelectAll();
                }
                else
                {
                    string waybillNo = txtWayBillNo.Text.Trim().ToUpper();
                    // The upper-cased input is compared with exact string equality against
                    // _dataSourceWaybills, which is the focused order line's list set by
                    // ShowWayBillNumbers.
                    bool g = _dataSourceWaybills.Any(x => x.WaybillNumber == waybillNo);

                    if (g)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Bu İrsaliye Daha Önce Eklenmiştir!");
                        txtWayBillNo.SelectAll();
                    }
                    else txtWayBillNoReferans.Focus();
                }
            }
        }
        /// <summary>
        /// Validates the kilometre readings, collects the order lines and posts the whole trip to
        /// the Add route. Afterwards the form closes and, depending on KapaAc, reopens. Each failed
        /// check shows an error, focuses the offending spin and stops the save.
        /// </summary>
        private async void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                // The trip's finish reading may not be below its start, and the difference may not
                // exceed SeferKmMax. For example, a start of 1000 and a finish of 1500 pass if
                // SeferKmMax is at least 500.
                if (Tools.Tamsayi(spinFinishKM.EditValue) - Tools.Tamsayi(spinStartingKM.EditValue) < 0)
                {
                    _tl.ShowErrorMessage(this, this.Text, "Bitiş başlangıctan küçük olamaz!");
                    spinFinishKM.Focus();
                    return;
                }

                if (Tools.Tamsayi(spinFinishKM.EditValue) - Tools.Tamsayi(spinStartingKM.EditValue) > SeferKmMax)
                {
                    _tl.ShowErrorMessage(this, this.Text, "Maksimum KM sınırını aştınız!");
                    spinFinishKM.Focus();
                    return;
                }

                // The free-time range checks apply only when a free-time finish above 0 is
                // entered. A finish of 0 skips the "finish below start" check and the interruption
                // check below.
                if (Tools.Tamsayi(spinFreeTimeFinishKM.EditValue) - Tools.Tamsayi(spinFreeTimeStartingKM.EditValue) < 0 && Tools.Tamsayi(spinFreeTimeFinishKM.EditValue) > 0)
                {
                    _tl.ShowErrorMessage(this, this.Text, "Bitiş başlangıctan küçük olamaz!");
                    spinFreeTimeFinishKM.Focus();
                    return;
                }
                if (Tools.Tamsayi(spinFreeTimeFinishKM.EditValue) - Tools.Tamsayi(spinFreeTimeStartingKM.EditValue) > SeferKmMax)
                {
                    _tl.ShowErrorMessage(this, this.Text, "Maksimum KM sınırını aştınız!");
                    spinFreeTimeFinishKM.Focus();
                    return;
                }
                if (Tools.Tamsayi(spinFreeTimeInterruptingKM.EditValue) > Tools.Tamsayi(spinFreeTimeFinishKM.EditValue) - Tools.Tamsayi(spinFreeTimeStartingKM.EditValue) && Tools.Tamsayi(spinFreeTimeFinishKM.EditValue) > 0)
                {
                    _tl.ShowErrorMessage(this, this.Text, "Sefer'den kesinti KM  sefer KM farkından büyük olmaz!");
                    spinFreeTimeInterruptingKM.Focus();
                    return;
                }

                // The trip interruption may not exceed the trip span. For example, a start of
                // 1000, a finish of 1500 and an interruption of 600 fail because 600 > 500.
                if (Tools.Tamsayi(spinInterruptingKM.EditValue) > Tools.Tamsayi(spinFinishKM.EditValue) - Tools.Tamsayi(spinStartingKM.EditValue))
                {
                    _tl.ShowErrorMessage(this, this.Text, "Boştan kesinti KM  sefer KM farkından büyük olmaz!");
                    spinInterruptingKM.Focus();
                    return;
                }

                // This check runs last and requires the free-time start and finish to be equal,
                // for example 200 and 200. Any save that gets past it therefore has a free-time
                // span of 0.
                if (Tools.Tamsayi(spinFreeTimeStartingKM.EditValue) != Tools.Tamsayi(spinFreeTimeFinishKM.EditValue))
                {
                    _tl.ShowErrorMessage(this, this.Text, "Boş bitiş ile boş başlangıç aynı olmalı!");
                    spinFreeTimeStartingKM.Focus();
                    return;
                }


                // PostEditor commits any cell still being edited in the order-line and waybill
                // grids. Without it, an unfinished edit would be missing from the lines copied
                // below.
                gridViewTMSOrderLines.PostEditor();
                gridViewWayBills.PostEditor();



                // Each listed order line becomes an upsert DTO. The line's
                // TMSOrderLineWaybillNumbers list is passed on as is, so waybills added through
                // the waybill grid are included in the save.
                List<TMSDespatchOrderLineUpsertDto> orderLines = new List<TMSDespatchOrderLineUpsertDto>();

                foreach (TMSDespatchOrderLineListDto item in _dataTMSOrderLines)
                {
                    TMSDespatchOrderLineUpsertDto line = new TMSDespatchOrderLineUpsertDto()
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
                    orderLines.Add(line);
                }


                SharedForms.Loading.Show(Oturum.o, this);


                // The ids are read from the lookup boxes' Tag values, and the kilometre values are
                // read from the spins. Both CreatedBy and LastModifiedBy are set to the current
                // session user.
                _upsertModel.CurrentAccountId = Tools.Tamsayi(txtCurrentAccount.Tag);
                _upsertModel.VehicleId = Tools.Tamsayi(txtVehicle.Tag);
                _upsertModel.DriverId = Tools.Tamsayi(txtDriver.Tag);
                _upsertModel.TrailerId = Tools.Tamsayi(txtTrailer.Tag);
                _upsertModel.CreatedBy = Oturum.o.session.userid;
                _upsertModel.LastModifiedBy = Oturum.o.session.userid;
                _upsertModel.StartingKM = Tools.Tamsayi(spinStartingKM.EditValue);
                _upsertModel.FinishKM = Tools.Tamsayi(spinFinishKM.EditValue);
                _upsertModel.FreeTimeKM = Tools.Tamsayi(spinFreeTimeKM.EditValue);
                _upsertModel.InterruptingKM = Tools.Tamsayi(spinInterruptingKM.EditValue);
                _upsertModel.FreeTimeStartingKM = Tools.Tamsayi(spinFreeTimeStartingKM.EditValue);
                _upsertModel.FreeTimeFinishKM = Tools.Tamsayi(spinFreeTimeFinishKM.EditValue);
                _upsertModel.FreeTimeInterruptingKM = Tools.Tamsayi(spinFreeTimeInterruptingKM.EditValue);
                _upsertModel.TMSOrderLines = orderLines;
                Result response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.Add, _upsertModel);

                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, response.Message);
                    // A failed save shows the server message and sets btnAdd enabled, leaving the
                    // form open for correction.
                    btnAdd.Enabled = true;
                    return;
                }

                _tl.ShowInformationMessage(this, this.Text, InformationMessage.UpdateCompleted);
                // When KapaAc is set, this form closes and a new maximized instance for the same
                // trip opens modally, so the saved trip is shown again. Otherwise the form just
                // closes.
                if (KapaAc)
                {
                    this.Close();
                    frm_241_SeferDetay frm = new frm_241_SeferDetay(_tmsDespatchId);
                    frm.WindowState = FormWindowState.Maximized;
                    frm.ShowDialog();
                }
                else
                {

                    this.Close();
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Each focus change in the order-line grid switches the waybill grid to the newly focused
        /// line.
        /// </summary>
        private void gridViewTMSOrderLines_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowWayBillNumbers();
        }


        /// <summary>
        /// Binds the waybill grid to the focused order line's waybills.
        /// </summary>
        void ShowWayBillNumbers()
        {
            GridView view = gridViewTMSOrderLines;

            // A negative handle means no data row is focused, for example on an empty grid. In
            // that case the previous waybill source is kept.
            if (view.FocusedRowHandle < 0)
                return;

            var orderLine = (TMSDespatchOrderLineListDto)view.GetFocusedRow();

            _dataSourceWaybills = new List<Reel.Entities.Dtos.TMSOrders.TMSOrderLineWaybillNumberSelectDto>();
            // _dataSourceWaybills takes the value of the focused line's TMSOrderLineWaybillNumbers
            // property. The duplicate check in txtWayBillNo_KeyDown and the waybill grid then work
            // on that line's waybills.
            _dataSourceWaybills = orderLine.TMSOrderLineWaybillNumbers;
            RefreshGridWayBill();
        }




    }
}
