/*
 * Handles the cargo and consumer-picking events of the frm250Add form: choosing sender and
 * delivery consumers from a lookup list, from the F10 picker or from a new frm246Add dialog, plus
 * a save-and-print action that chains several API calls. Sender picks are copied into both the
 * sender and the delivery fields, while delivery picks touch only the delivery fields, so a later
 * sender pick overwrites delivery details chosen earlier. Record ids travel in control Tag
 * properties: the consumer id on the lookup and the ConsumerAddressId on the address box.
 * btnKaydetYazdir_ItemClick reads these back with Tamsayi when it builds the consumer upsert. That
 * method runs in a fixed order: validate, upsert the delivery consumer, Add the work order, create
 * the shipment, store the tracking number, then Print and Close, stopping at the first failed
 * response.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.TechnicalServiceWorkOrderViewModels;
using BririLix.API.TeknikServisYonetimi.Kartlar;
using BririLix.Sistem;
using BririLix.Sistem.PrintOptions;
using BririLix.UserControl;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BririLix.API.TeknikServisYonetimi.Operasyonlar
{
    public partial class frm250Add : RibbonForm
    {
        /// <summary>
        /// Asks PrintDocument for the report data and opens the label designer for it under the
        /// "KARGO" key and _menuNo. A failed response is shown as a warning. Any exception,
        /// including one from deserializing, is shown as an error with the full exception text.
        /// </summary>
        private async void btnKargoEtiketiTasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var response = await PrintDocument();
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }

                // On success Message carries the JSON payload rather than a readable message, and
                // it is unwrapped from DataResult<DataSet> to the DataSet that FormTasarla
                // receives.
                var dataSet = JsonConvert.DeserializeObject<DataResult<System.Data.DataSet>>(response.Message).Data;
                PrintFunctions print = new PrintFunctions();
                print.FormTasarla(TeldaRia.Utilities.Oturum.o, _menuNo, "KARGO", dataSet, this);
            }
            catch (Exception err)
            {
                _tl.ShowErrorMessage(this, Text, err.ToString());
            }
        }

        /// <summary>
        /// The Right button lists every consumer with its address in F10, and the Plus button
        /// creates a new consumer through frm246Add. Both branches fill only the delivery fields
        /// and leave the sender side untouched.
        /// </summary>
        private async void txtDeliveryConsumer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Right)
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // The call is awaited, so the form keeps pumping messages while the loading window
                // is shown.
                var response = await ApiHelper.GetAsync(ApiRoutes.Consumers.GetConsumerWithAdress);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    // Turns the pressed editor button back on before the handler returns without
                    // opening the picker.
                    e.Button.Enabled = true;
                }
                else
                {
                    var jsonResult = response.Message;
                    var dataSource = JsonConvert.DeserializeObject<DataResult<List<Reel.Entities.ViewModels.ConsumerViewModels.ConsumerListGridviewDto>>>(jsonResult);
                    UserControl.F10 f10 = new F10(dataSource.Data);
                   // The loading window is closed before the picker opens, so it does not sit
                   // above the modal F10 dialog.
                   SharedForms.Loading.Close();

                    // The form stays disabled while F10 is open and is re-enabled only after F10
                    // has been disposed below.
                    Enabled = false;
                    f10.ShowDialog();

                    // When the picker closes without a selection, the delivery fields keep their
                    // old values, but F10 is still disposed.
                    if (f10.selected)
                    {
                        // The cast expects the focused grid row to be one of the
                        // ConsumerListGridviewDto items passed into F10.
                        Reel.Entities.ViewModels.ConsumerViewModels.ConsumerListGridviewDto row = (Reel.Entities.ViewModels.ConsumerViewModels.ConsumerListGridviewDto)f10.gridviewf10.GetFocusedRow();
                        // Only the lookup's Tag and Text are set here, not its EditValue. Tag
                        // holds the consumer id that btnKaydetYazdir_ItemClick sends as the upsert
                        // Id.
                        gridLookDeliveryConsumer.Tag = row.Id;
                        gridLookDeliveryConsumer.Text = row.Title;
                        gridLookupDeliveryConsumerCityId.EditValue = row.CityId;
                        gridLookupDeliveryConsumerCountyId.EditValue = row.CountyId;
                        txtDeliveryConsumerNumber.Text = row.PhoneNumber;
                        txtDeliveryConsumerMobileNumber.Text = row.MobileNumber;
                        // The address box Tag keeps the ConsumerAddressId, and its Text keeps the
                        // address description. Both are read back when the consumer is saved.
                        txtDeliveryConsumerAddress.Tag = row.ConsumerAddressId;
                        txtDeliveryConsumerAddress.Text = row.Description;
                    }
                    f10.Dispose();
                    Enabled = true;
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // After the modal frm246Add closes, its ConsumerListGridviewDto property supplies
                // the row copied into the delivery fields below.
                API.TeknikServisYonetimi.Kartlar.frm246Add frm = new frm246Add(0);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();

                var row = frm.ConsumerListGridviewDto;

                gridLookDeliveryConsumer.Tag = row.Id;
                gridLookDeliveryConsumer.Text = row.Title;
                gridLookupDeliveryConsumerCityId.EditValue = row.CityId;
                gridLookupDeliveryConsumerCountyId.EditValue = row.CountyId;
                txtDeliveryConsumerNumber.Text = row.PhoneNumber;
                txtDeliveryConsumerMobileNumber.Text = row.MobileNumber;
                txtDeliveryConsumerAddress.Tag = row.ConsumerAddressId;
                txtDeliveryConsumerAddress.Text = row.Description;
            }

        }

        /// <summary>
        /// This mirrors the delivery handler but calls ApiHelper.Get without awaiting, since the
        /// handler is not async. A pick here also fills the delivery fields with the same consumer.
        /// </summary>
        private void txtSenderConsumer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Right)
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // The result is read directly from the synchronous call, and the handler waits for
                // it before deciding which branch to take.
                var response = ApiHelper.Get(ApiRoutes.Consumers.GetConsumerWithAdress);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    e.Button.Enabled = true;
                }
                else
                {
                    var jsonResult = response.Message;
                    var dataSource = JsonConvert.DeserializeObject<DataResult<List<Reel.Entities.ViewModels.ConsumerViewModels.ConsumerListGridviewDto>>>(jsonResult);
                    UserControl.F10 f10 = new F10(dataSource.Data);
                    // The loading window closes before the modal picker is shown, as in the
                    // delivery handler.
                    SharedForms.Loading.Close();

                    Enabled = false;
                    f10.ShowDialog();

                    // Without a selection nothing on either side changes, and the picker is still
                    // disposed and the form re-enabled.
                    if (f10.selected)
                    {
                        Reel.Entities.ViewModels.ConsumerViewModels.ConsumerListGridviewDto row = (Reel.Entities.ViewModels.ConsumerViewModels.ConsumerListGridviewDto)f10.gridviewf10.GetFocusedRow();
                        gridLookupSenderConsumer.Tag = row.Id;
                        gridLookupSenderConsumer.Text = row.Title;
                        gridLookupSenderConsumerCityId.EditValue = row.CityId;
                        gridLookupSenderConsumerCountyId.EditValue = row.CountyId;
                        txtSenderConsumerNumber.Text = row.PhoneNumber;
                        txtSenderConsumerMobileNumber.Text = row.MobileNumber;
                        txtSenderConsumerAddress.Tag = row.ConsumerAddressId;
                        txtSenderConsumerAddress.Text = row.Description;
                        // The same consumer row is copied into the delivery fields, so the
                        // shipment defaults to the sender's address.
                        gridLookDeliveryConsumer.Tag = row.Id;
                        gridLookDeliveryConsumer.Text = row.Title;
                        gridLookupDeliveryConsumerCityId.EditValue = row.CityId;
                        gridLookupDeliveryConsumerCountyId.EditValue = row.CountyId;
                        txtDeliveryConsumerNumber.Text = row.PhoneNumber;
                        txtDeliveryConsumerMobileNumber.Text = row.MobileNumber;
                        txtDeliveryConsumerAddress.Tag = row.ConsumerAddressId;
                        txtDeliveryConsumerAddress.Text = row.Description;
                    }
                    f10.Dispose();
                    Enabled = true;
                }


            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // The newly created consumer from frm246Add fills the sender fields first and then
                // the delivery fields with identical values.
                API.TeknikServisYonetimi.Kartlar.frm246Add frm = new frm246Add(0);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();

                var row = frm.ConsumerListGridviewDto;
                gridLookupSenderConsumer.Tag = row.Id;
                gridLookupSenderConsumer.Text = row.Title;
                gridLookupSenderConsumerCityId.EditValue = row.CityId;
                gridLookupSenderConsumerCountyId.EditValue = row.CountyId;
                txtSenderConsumerNumber.Text = row.PhoneNumber;
                txtSenderConsumerMobileNumber.Text = row.MobileNumber;
                txtSenderConsumerAddress.Tag = row.ConsumerAddressId;
                txtSenderConsumerAddress.Text = row.Description;

                gridLookDeliveryConsumer.Tag = row.Id;
                gridLookDeliveryConsumer.Text = row.Title;
                gridLookupDeliveryConsumerCityId.EditValue = row.CityId;
                gridLookupDeliveryConsumerCountyId.EditValue = row.CountyId;
                txtDeliveryConsumerNumber.Text = row.PhoneNumber;
                txtDeliveryConsumerMobileNumber.Text = row.MobileNumber;
                txtDeliveryConsumerAddress.Tag = row.ConsumerAddressId;
                txtDeliveryConsumerAddress.Text = row.Description;
            }
        }


        /// <summary>
        /// Saves the work order and registers the outgoing shipment, then prints. Each API step
        /// runs only after the previous one succeeded, and each failed response re-enables the
        /// button and returns, so later steps never run on partial data.
        /// </summary>
        private async void btnKaydetYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                var model = new Reel.Entities.Dtos.CargoManagements.CreateCargoShipmentDto();
                // The button is disabled up front so a second click cannot start a parallel save
                // while the awaited calls are pending.
                btnKaydetYazdir.Enabled = false;
                // A Tamsayi result of zero or below counts as no cargo company chosen.
                if (TeldaRia.Tools.Tamsayi(cmbOutgoingCargoCompanyType.EditValue) <= 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Kargo Firmasını Seçiniz!");
                    btnKaydetYazdir.Enabled = true;
                    cmbOutgoingCargoCompanyType.Focus();
                    return;
                }

                // A payment type is validated the same way: zero or below counts as not chosen.
                if (TeldaRia.Tools.Tamsayi(cmbOutgoingCargoPaymentType.EditValue) <= 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Ödeme Tipini Seçiniz!");
                    btnKaydetYazdir.Enabled = true;
                    cmbOutgoingCargoPaymentType.Focus();
                    return;
                }






                // A save with an empty _KargoMusteriNo stops here, before any API call, since that
                // value becomes the shipment's CargoCustomerCode.
                if (_KargoMusteriNo == "")
                {
                    _tl.ShowWarningMessage(this, Text, "Kargo Müşteri No Aktif Değil!");
                    cmbOutgoingCargoPaymentType.Focus();
                    return;
                }

                // The delivery consumer DTO is built purely from the on-screen fields. Its Id and
                // ConsumerAddressId come from the Tags set by the pick handlers, and its city and
                // county come from the two lookups.
                var delivery = new Reel.Entities.ViewModels.ConsumerViewModels.ConsumerUpsertDto();
                delivery.Id = TeldaRia.Tools.Tamsayi(gridLookDeliveryConsumer.Tag);
                delivery.CreatedBy = Utilities.Oturum.o.session.userid;
                delivery.LastModifiedBy = Utilities.Oturum.o.session.userid;
                // TaxNumber, FirstName, LastName and Code are sent as empty strings, and the
                // display name travels only in Title.
                delivery.TaxNumber = string.Empty;
                delivery.FirstName = string.Empty;
                delivery.LastName = string.Empty;
                delivery.Title = gridLookDeliveryConsumer.Text;
                delivery.PhoneNumber = txtDeliveryConsumerNumber.Text;
                delivery.MobileNumber = txtDeliveryConsumerMobileNumber.Text;
                delivery.ConsumerAddressId = TeldaRia.Tools.Tamsayi(txtDeliveryConsumerAddress.Tag);
                delivery.CityId = TeldaRia.Tools.Tamsayi(gridLookupDeliveryConsumerCityId.EditValue);
                delivery.CountyId = TeldaRia.Tools.Tamsayi(gridLookupDeliveryConsumerCountyId.EditValue);
                delivery.Code = string.Empty;
                delivery.Description = txtDeliveryConsumerAddress.Text;

                // The consumer upsert runs before the work order is added. If it fails, Add is
                // never called and nothing is saved.
                var responseConsumer = await ApiHelper.PostAsync(ApiRoutes.Consumers.Upsert, delivery);
                if (!responseConsumer.Success)
                {
                    _tl.ShowWarningMessage(this, Text, responseConsumer.Message);
                    btnKaydetYazdir.Enabled = true;
                    return;
                }
                // Add's response Message holds the saved TechnicalServiceWorkOrder as JSON and is
                // unwrapped below.
                var responseAdd = await Add();

                if (!responseAdd.Success)
                {
                    _tl.ShowWarningMessage(this, Text, responseAdd.Message);
                    btnKaydetYazdir.Enabled = true;
                    return;
                }

                var jsonResult = responseAdd.Message;
                var data = JsonConvert.DeserializeObject<DataResult<Reel.Entities.Concrete.TechnicalServiceWorkOrder>>(jsonResult);
                // _id is kept for the tracking-number update below. The returned WorkOrderNo is
                // shown in txtWorkOrderNo, whose text then serves as CargoId, InvoiceNumber and
                // tracking number.
                _id = data.Data.Id;
                txtWorkOrderNo.Text = TeldaRia.Tools.getstring(data.Data.WorkOrderNo);

                // City and county names come from the lookups' selected data rows. When a lookup
                // has no selected row, its name stays an empty string.
                var city = (Reel.Entities.ViewModels.CityViewModels.CityGridLookupViewModel)gridLookupDeliveryConsumerCityId.GetSelectedDataRow();
                var county = (Reel.Entities.ViewModels.CountyViewModels.CountyGridLookupViewModel)gridLookupDeliveryConsumerCountyId.GetSelectedDataRow();
                string cityName = string.Empty;
                string countyName = string.Empty;
                if (city != null)
                {
                    cityName = city.Name;
                }
                if (county != null)
                {
                    countyName = county.Name;
                }

                // The shipment request carries the validated company, the payment type and the
                // customer code, plus one shipment order built from the delivery fields.
                model.CargoCompanyType = TeldaRia.Tools.Tamsayi(cmbOutgoingCargoCompanyType.EditValue);
                model.CargoPaymentType = TeldaRia.Tools.Tamsayi(cmbOutgoingCargoPaymentType.EditValue);
                model.CargoCustomerCode = _KargoMusteriNo;
                model.ShipmentOrders.Add(new Reel.Entities.Dtos.CargoManagements.ShipmentOrderDto
                {
                    CargoId = txtWorkOrderNo.Text,
                    InvoiceNumber = txtWorkOrderNo.Text,
                    CustomerName = gridLookDeliveryConsumer.Text,
                    Address = txtDeliveryConsumerAddress.Text,
                    CustomerMobilePhoneNumber = txtDeliveryConsumerMobileNumber.Text,
                    CityName = cityName,
                    CountyName = countyName,
                });

                // Failures from shipment creation and from the tracking update are shown as
                // errors, while the validation and save failures above are shown as warnings.
                var response = await ApiHelper.PostAsync(ApiRoutes.CargoManagements.CreateShipment, model);
                if (!response.Success)
                {
                    _tl.ShowErrorMessage(this, Text, response.Message);
                    btnKaydetYazdir.Enabled = true;
                    return;
                }

                // The outgoing tracking number stored on the work order is the work order number,
                // the same value sent as the shipment's CargoId.
                var cargoTrackingNumberupdate = new UpdateCargoTrackingNumberDto();
                cargoTrackingNumberupdate.Id = _id;
                cargoTrackingNumberupdate.LastModifiedBy = Utilities.Oturum.o.session.userid;
                cargoTrackingNumberupdate.OutgoingCargoTrackingNumber = txtWorkOrderNo.Text;

                // The tracking-number update goes to the record whose id was captured from the Add
                // response.
                var responseCargoTrackingNumber = await ApiHelper.PostAsync(ApiRoutes.TechnicalServiceWorkOrders.UpdateOutgoingCargoTrackingNumber, cargoTrackingNumberupdate);
                if (!responseCargoTrackingNumber.Success)
                {
                    _tl.ShowErrorMessage(this, Text, responseCargoTrackingNumber.Message);
                    btnKaydetYazdir.Enabled = true;
                    return;
                }

                // The form closes only after the awaited print of "SERVISFORMU" has finished.
                await Print("SERVISFORMU");
                Close();
            }
            catch (Exception ex)
            {
                // Exceptions from any step, including deserialization, are shown as a warning with
                // the full exception text.
                _tl.ShowWarningMessage(this, Text, ex.ToString());
            }

        }

        /// <summary>
        /// Fills the sender fields from the row selected in gridLookupSenderConsumer and mirrors it
        /// into the delivery side. A null selected row, for example after the Delete button sets
        /// EditValue to null, clears both sides.
        /// </summary>
        private void gridLookupSenderConsumer_EditValueChanged(object sender, EventArgs e)
        {
            var row = (Reel.Entities.ViewModels.ConsumerViewModels.ConsumerListGridviewDto)gridLookupSenderConsumer.GetSelectedDataRow();
            if (row != null)
            {
                gridLookupSenderConsumerCityId.EditValue = row.CityId;
                gridLookupSenderConsumerCountyId.EditValue = row.CountyId;
                txtSenderConsumerNumber.Text = row.PhoneNumber;
                txtSenderConsumerMobileNumber.Text = row.MobileNumber;
                txtSenderConsumerAddress.Tag = row.ConsumerAddressId;
                txtSenderConsumerAddress.Text = row.Description;
                // Setting the delivery lookup's EditValue raises its EditValueChanged handler.
                // That handler refreshes the delivery fields from its own selected row, and the
                // lines after this one then set the same values again.
                gridLookDeliveryConsumer.EditValue = row.Id;
                gridLookDeliveryConsumer.Tag = row.Id;
                gridLookupSenderConsumer.Tag = row.Id;
                gridLookupDeliveryConsumerCityId.EditValue = row.CityId;
                gridLookupDeliveryConsumerCountyId.EditValue = row.CountyId;
                txtDeliveryConsumerNumber.Text = row.PhoneNumber;
                txtDeliveryConsumerMobileNumber.Text = row.MobileNumber;
                txtDeliveryConsumerAddress.Tag = row.ConsumerAddressId;
                txtDeliveryConsumerAddress.Text = row.Description;
            }
            else
            {
                // The Tags are reset to empty strings rather than null, and the save step later
                // reads them through Tamsayi.
                gridLookupSenderConsumer.Tag = string.Empty;
                gridLookupSenderConsumer.Text = string.Empty;
                gridLookupSenderConsumerCityId.EditValue = string.Empty;
                gridLookupSenderConsumerCountyId.EditValue = string.Empty;
                txtSenderConsumerNumber.Text = string.Empty;
                txtSenderConsumerMobileNumber.Text = string.Empty;
                txtSenderConsumerAddress.Tag = string.Empty;
                txtSenderConsumerAddress.Text = string.Empty;
                gridLookDeliveryConsumer.Tag = string.Empty;
                gridLookDeliveryConsumer.Text = string.Empty;
                gridLookupDeliveryConsumerCityId.EditValue = string.Empty;
                gridLookupDeliveryConsumerCountyId.EditValue = string.Empty;
                txtDeliveryConsumerNumber.Text = string.Empty;
                txtDeliveryConsumerMobileNumber.Text = string.Empty;
                txtDeliveryConsumerAddress.Tag = string.Empty;
                txtDeliveryConsumerAddress.Text = string.Empty;
            }
        }

        /// <summary>
        /// The Delete button only nulls EditValue and leaves the clearing to the EditValueChanged
        /// handler above. The Plus button creates a consumer and selects it on both sides.
        /// </summary>
        private void gridLookupSenderConsumer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                gridLookupSenderConsumer.EditValue = null;
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                API.TeknikServisYonetimi.Kartlar.frm246Add frm = new frm246Add(0);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                // RefleshSenderConsumer runs before the new id is assigned to the lookup's
                // EditValue, so that assignment sees the refreshed list.
                RefleshSenderConsumer();

                var row = frm.ConsumerListGridviewDto;
                // Assigning EditValue raises gridLookupSenderConsumer_EditValueChanged, which
                // fills the same fields from the selected row before the explicit assignments
                // below repeat them.
                gridLookupSenderConsumer.EditValue = row.Id;
                gridLookupSenderConsumer.Tag = row.Id;
                gridLookupSenderConsumerCityId.EditValue = row.CityId;
                gridLookupSenderConsumerCountyId.EditValue = row.CountyId;
                txtSenderConsumerNumber.Text = row.PhoneNumber;
                txtSenderConsumerMobileNumber.Text = row.MobileNumber;
                txtSenderConsumerAddress.Tag = row.ConsumerAddressId;
                txtSenderConsumerAddress.Text = row.Description;
                gridLookDeliveryConsumer.EditValue = row.Id;
                gridLookupDeliveryConsumerCityId.EditValue = row.CityId;
                gridLookupDeliveryConsumerCountyId.EditValue = row.CountyId;
                txtDeliveryConsumerNumber.Text = row.PhoneNumber;
                txtDeliveryConsumerMobileNumber.Text = row.MobileNumber;
                txtDeliveryConsumerAddress.Tag = row.ConsumerAddressId;
                txtDeliveryConsumerAddress.Text = row.Description;
            }
        }

        /// <summary>
        /// Refreshes only the delivery fields from the selected delivery row, leaving the sender
        /// side untouched. A null row clears every delivery field, including the lookup's Text.
        /// </summary>
        private void gridLookDeliveryConsumer_EditValueChanged(object sender, EventArgs e)
        {
            var row = (Reel.Entities.ViewModels.ConsumerViewModels.ConsumerListGridviewDto)gridLookDeliveryConsumer.GetSelectedDataRow();
            if (row != null)
            {
                gridLookupDeliveryConsumerCityId.EditValue = row.CityId;
                gridLookupDeliveryConsumerCountyId.EditValue = row.CountyId;
                txtDeliveryConsumerNumber.Text = row.PhoneNumber;
                txtDeliveryConsumerMobileNumber.Text = row.MobileNumber;
                txtDeliveryConsumerAddress.Tag = row.ConsumerAddressId;
                txtDeliveryConsumerAddress.Text = row.Description;
                // The Tag is set from the row's Id, so the upsert in btnKaydetYazdir_ItemClick
                // targets the consumer currently selected in the lookup.
                gridLookDeliveryConsumer.Tag = row.Id;
            }
            else
            {
                gridLookDeliveryConsumer.Tag = string.Empty;
                gridLookDeliveryConsumer.Text = string.Empty;
                gridLookupDeliveryConsumerCityId.EditValue = string.Empty;
                gridLookupDeliveryConsumerCountyId.EditValue = string.Empty;
                txtDeliveryConsumerNumber.Text = string.Empty;
                txtDeliveryConsumerMobileNumber.Text = string.Empty;
                txtDeliveryConsumerAddress.Tag = string.Empty;
                txtDeliveryConsumerAddress.Text = string.Empty;
            }
        }

        /// <summary>
        /// Like the sender lookup's buttons, Delete relies on EditValueChanged to clear the fields,
        /// and Plus creates a consumer and selects it.
        /// </summary>
        private void gridLookDeliveryConsumer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                gridLookDeliveryConsumer.EditValue = null;
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                API.TeknikServisYonetimi.Kartlar.frm246Add frm = new frm246Add(0);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                // RefleshDeliveryConsumer runs before the new id is assigned to the lookup's
                // EditValue, so that assignment sees the refreshed list.
                RefleshDeliveryConsumer();

                var row = frm.ConsumerListGridviewDto;
                gridLookDeliveryConsumer.EditValue = row.Id;
                gridLookDeliveryConsumer.Tag = row.Id;
                gridLookupDeliveryConsumerCityId.EditValue = row.CityId;
                gridLookupDeliveryConsumerCountyId.EditValue = row.CountyId;
                txtDeliveryConsumerNumber.Text = row.PhoneNumber;
                txtDeliveryConsumerMobileNumber.Text = row.MobileNumber;
                txtDeliveryConsumerAddress.Tag = row.ConsumerAddressId;
                txtDeliveryConsumerAddress.Text = row.Description;
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose and only when it
        /// exists, while base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
