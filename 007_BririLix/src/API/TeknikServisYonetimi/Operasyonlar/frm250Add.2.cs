/*
 * Lets a user fill in, save and print a technical service work order, and book its outgoing cargo.
 * Add reads the current control values and the shared `_dataSource` detail list into one upsert
 * DTO and posts it. Two paths call Add: the save button, after the delivery consumer is upserted,
 * and the cargo label button, after a shipment is created. Detail lines come from a modal
 * `frm250Detail` dialog and are merged into `_dataSource` by RowGuid. City lookups load the county
 * lookups, and both printing and form design fetch a DataSet for `_id` through PrintDocument.
 */
using Messages = Reel.Core.Constants.Messages;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.Dtos.TechnicalServiceWorkOrders;
using Reel.Entities.ViewModels.CityViewModels;
using Reel.Entities.ViewModels.ConsumerViewModels;
using Reel.Entities.ViewModels.CountyViewModels;
using Reel.Entities.ViewModels.TechnicalServiceWorkOrderViewModels;
using BririLix.SharedForms;
using BririLix.Sistem.PrintOptions;
using TeldaRia;
using TeldaRia.Utilities;
using Utilities = TeldaRia.Utilities.Oturum;

namespace BririLix.API.TeknikServisYonetimi.Operasyonlar
{
    public partial class frm250Add
    {
        #region api

        #region Upsert

        /// <summary>
        /// Reads every field from the controls at the moment it is called, so it always sends what
        /// is on screen. `Id` comes from `_id`, and both CreatedBy and LastModifiedBy are set to
        /// the session user. The save handler and the cargo label handler both call it, and each
        /// posts the same `_id`.
        /// </summary>
        private async Task<IResult> Add()
        {
            var model = new TechnicalServiceWorkOrderUpsertDto();
            model.Id = _id;
            model.IntegrationType = _integrationType;
            model.WorkOrderNo = txtWorkOrderNo.Text;
            model.WorkOrderDate = dtWorkOrderDate.DateTime;
            model.WorkOrderStatuType = cmbStatuType.EditValue.getbyte();
            model.DeliveryDateTime = dtDeliveryDateTime.EditValue.ConvertDatetimeNull(dtDeliveryDateTime.DateTime);
            model.Description = txtDescription.Text;
            //GÖNDEREN MÜŞTERİ BİLGİLERİ
            model.SenderConsumerId = gridLookupSenderConsumer.EditValue.Tamsayi();
            // The address id is carried in the text box's Tag, while its Text holds the address
            // wording that the save handler sends as the consumer Description.
            model.SenderConsumerAddressId = txtSenderConsumerAddress.Tag.Tamsayi();
            model.SenderConsumerCityId = gridLookupSenderConsumerCityId.EditValue.Tamsayi();
            model.SenderConsumerCountyId = gridLookupSenderConsumerCountyId.EditValue.Tamsayi();
            //TESLİM EDİLEN MÜŞTERİ BİLGİLERİ
            model.DeliveryConsumerId = gridLookDeliveryConsumer.EditValue.Tamsayi();
            model.DeliveryConsumerAddressId = txtDeliveryConsumerAddress.Tag.Tamsayi();
            model.DeliveryConsumerCityId = gridLookupDeliveryConsumerCityId.EditValue.Tamsayi();
            model.DeliveryConsumerCountyId = gridLookupDeliveryConsumerCountyId.EditValue.Tamsayi();
            //GELEN KARGO
            model.IncomingCargoCompanyType = cmbIncomingCargoCompanyType.EditValue.getbyte();
            model.IncomingCargoTrackingNumber = txtIncomingCargoTrackingNumber.Text;
            model.IncomingCargoPaymentType = cmbIncomingCargoPaymentType.EditValue.getbyte();
            //GİDEN KARGO
            model.OutgoingCargoCompanyType = cmbOutgoingCargoCompanyType.EditValue.getbyte();
            model.OutgoingCargoTrackingNumber = txtOutgoingCargoTrackingNumber.Text;
            model.OutgoingCargoPaymentType = cmbOutgoingCargoPaymentType.EditValue.getbyte();

            model.LastModifiedBy = Utilities.o.session.userid;
            model.CreatedBy = Utilities.o.session.userid;

            // This is the same list instance that RefreshGrid binds to the grid, so lines merged
            // by UpsertLine are sent as they stand.
            model.Details = _dataSource;


            // Returns the API result unchanged; callers check Success and show Message when it is
            // false.
            return await ApiHelper.PostAsync(ApiRoutes.TechnicalServiceWorkOrders.Add, model);



        }
        #endregion
        /// <summary>
        /// Fetches the consumer list once, synchronously on the UI thread, and binds that one list
        /// to both the sender and the delivery lookups. It also clears the selection in both. If
        /// the call fails, a warning is shown and neither lookup is changed.
        /// </summary>
        public void RefleshSenderConsumer()
        {
            var consumers = ApiHelper.Get(ApiRoutes.Consumers.GetConsumerWithAdress);
            if (!consumers.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, consumers.Message);

            }
            else
            {
                // On success the response Message carries the JSON body, a DataResult wrapper
                // whose Data is the consumer list.
                var data = JsonConvert.DeserializeObject<DataResult<List<ConsumerListGridviewDto>>>(consumers.Message).Data;
                gridLookupSenderConsumer.Properties.DataSource = data;
                gridLookupSenderConsumer.Properties.ValueMember = "Id";
                gridLookupSenderConsumer.Properties.DisplayMember = "Title";
                gridLookupSenderConsumer.Properties.PopulateViewColumns();
                gridLookupSenderConsumer.Properties.View.OptionsView.ShowAutoFilterRow = true;
                gridLookupSenderConsumer.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
                // Runs after PopulateViewColumns, which builds the columns from the data source,
                // so that the Id column exists and can be hidden while staying the value member.
                gridLookupSenderConsumer.Properties.View.Columns["Id"].VisibleIndex = -1;
                gridLookupSenderConsumer.EditValue = null;

                gridLookDeliveryConsumer.Properties.DataSource = data;
                gridLookDeliveryConsumer.Properties.ValueMember = "Id";
                gridLookDeliveryConsumer.Properties.DisplayMember = "Title";
                gridLookDeliveryConsumer.Properties.PopulateViewColumns();
                gridLookDeliveryConsumer.Properties.View.OptionsView.ShowAutoFilterRow = true;
                gridLookDeliveryConsumer.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
                gridLookDeliveryConsumer.Properties.View.Columns["Id"].VisibleIndex = -1;
                gridLookDeliveryConsumer.EditValue = null;
            }

        }
        /// <summary>
        /// Does the same fetch as RefreshSenderConsumer but rebinds and clears only the delivery
        /// consumer lookup.
        /// </summary>
        public void RefleshDeliveryConsumer()
        {

            var consumers = ApiHelper.Get(ApiRoutes.Consumers.GetConsumerWithAdress);
            if (!consumers.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, consumers.Message);

            }
            else
            {
                var data = JsonConvert.DeserializeObject<DataResult<List<ConsumerListGridviewDto>>>(consumers.Message).Data;
                gridLookDeliveryConsumer.Properties.DataSource = data;
                gridLookDeliveryConsumer.Properties.ValueMember = "Id";
                gridLookDeliveryConsumer.Properties.DisplayMember = "Title";
                gridLookDeliveryConsumer.Properties.PopulateViewColumns();
                gridLookDeliveryConsumer.Properties.View.OptionsView.ShowAutoFilterRow = true;
                gridLookDeliveryConsumer.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
                gridLookDeliveryConsumer.Properties.View.Columns["Id"].VisibleIndex = -1;
                gridLookDeliveryConsumer.EditValue = null;
            }


        }
        /// <summary>
        /// Saves in a fixed order: the delivery consumer is upserted first, and the work order is
        /// posted only if that succeeds. The button stays disabled across the awaits so that a
        /// second click cannot start a parallel save. Each failure path shows the API message and
        /// enables the button again, and the form closes only after both calls succeed.
        /// </summary>
        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                Loading.Show(Utilities.o, this);
                btnAdd.Enabled = false;
                var delivery = new ConsumerUpsertDto();
                delivery.Id = gridLookDeliveryConsumer.EditValue.Tamsayi();
                delivery.CreatedBy = Utilities.o.session.userid;
                delivery.LastModifiedBy = Utilities.o.session.userid;
                delivery.TaxNumber = string.Empty;
                delivery.FirstName = string.Empty;
                delivery.LastName = string.Empty;
                // The consumer Title is taken from the lookup's displayed text, which is its Title
                // display member. Tax number, names and code are sent as empty strings.
                delivery.Title = gridLookDeliveryConsumer.Text;
                delivery.PhoneNumber = txtDeliveryConsumerNumber.Text;
                delivery.MobileNumber = txtDeliveryConsumerMobileNumber.Text;
                delivery.ConsumerAddressId = txtDeliveryConsumerAddress.Tag.Tamsayi();
                delivery.CityId = gridLookupDeliveryConsumerCityId.EditValue.Tamsayi();
                delivery.CountyId = gridLookupDeliveryConsumerCountyId.EditValue.Tamsayi();
                delivery.Code = string.Empty;
                // The address text box's Text is sent as the consumer Description, and its Tag is
                // sent as the address id.
                delivery.Description = txtDeliveryConsumerAddress.Text;
                var response = await ApiHelper.PostAsync(ApiRoutes.Consumers.Upsert, delivery);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    btnAdd.Enabled = true;

                    return;

                }

                // Reached only when the consumer upsert succeeded, so a failed consumer save never
                // leaves a work order posted without its delivery consumer.
                var responseAdd = await Add();
                if (!responseAdd.Success)
                {
                    _tl.ShowWarningMessage(this, Text, responseAdd.Message);
                    btnAdd.Enabled = true;

                    return;

                }

                _tl.ShowInformationMessage(this, Text, Messages.InformationMessage.SaveCompleted);
                Close();

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }

        }
        #endregion


        #region Methods
        /// <summary>
        /// Passes id 0 and no row, so the detail dialog opens for a new line.
        /// </summary>
        private void btnAddStock_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowForm(0, null);
        }

        /// <summary>
        /// Disables this form while the modal detail dialog is open. The using block disposes the
        /// dialog only after IsSelected and ListDetailDto have been read, and a line is merged only
        /// when the dialog reports a selection.
        /// </summary>
        private void ShowForm(int id, ListDetailDto row)
        {
            try
            {
                Enabled = false;

                using (var f = new frm250Detail(id, row))
                {
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.ShowDialog(this);

                    if (f.IsSelected)
                    {
                        var stockholdingitem = f.ListDetailDto;
                        UpsertLine(stockholdingitem);

                    }
                }

                Enabled = true;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Setting DataSource to null before assigning the same list again makes the grid re-read
        /// it, because a List&lt;T&gt; raises no change notifications of its own.
        /// </summary>
        private void RefreshGrid()
        {
            gridControlDetail.DataSource = null;
            gridControlDetail.DataSource = _dataSource;
            gridViewDetail.RefreshData();
            gridViewDetail.BestFitColumns();
        }
        /// <summary>
        /// Keys lines by RowGuid.
        /// </summary>
        private void UpsertLine(ListDetailDto listDetailDto)
        {


            // A line whose RowGuid is not yet in `_dataSource` is appended, so this path never
            // adds two lines with the same RowGuid.
            var row = _dataSource.Find(x => x.RowGuid == listDetailDto.RowGuid);


            if (row == null)
            {
                _dataSource.Add(listDetailDto);

            }
            else
            {
                row = listDetailDto;

            }
            // The grid is rebound after either branch.
            RefreshGrid();
        }

        /// <summary>
        /// Fetches the print DataSet for the current `_id` and opens the report designer for the
        /// "SERVISFORMU" layout under `_menuNo`. A failed fetch shows the API message and stops.
        /// </summary>
        private async void btnServisFormuTasarla_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var response = await PrintDocument();

                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }
                // The response Message is JSON for a DataResult whose Data is the DataSet handed
                // to the designer.
                var data = JsonConvert.DeserializeObject<DataResult<DataSet>>(response.Message).Data;
                PrintFunctions print = new PrintFunctions();

                print.FormTasarla(Utilities.o, _menuNo, "SERVISFORMU", data, this);

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());

            }




        }

        /// <summary>
        /// Print handles its own errors, so this handler needs no try block.
        /// </summary>
        private async void btnServisFormuYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Print("SERVISFORMU");
        }

        /// <summary>
        /// Creates a shipment only when the outgoing tracking number is empty. When a number is
        /// already there, it goes straight to printing the "KARGO" label. For example, with an
        /// empty tracking number, a chosen company and payment type, and a cargo customer number
        /// set, it creates the shipment, copies the work order number into the tracking field,
        /// saves the work order again and then prints.
        /// </summary>
        private async void btnKargoEtiketiYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                //KARGO FİRMASINA GÖNDERİLEN İŞLEMLER
                if (string.IsNullOrEmpty(txtOutgoingCargoTrackingNumber.Text))
                {
                    // Company and payment values of zero or below count as nothing chosen. Each
                    // check warns, focuses its combo and stops before any API call.
                    if (cmbOutgoingCargoCompanyType.EditValue.Tamsayi() <= 0)
                    {
                        _tl.ShowWarningMessage(this, Text, "Kargo Firmasını Seçiniz!");
                        cmbOutgoingCargoCompanyType.Focus();
                        return;
                    }
                    if (cmbOutgoingCargoPaymentType.EditValue.Tamsayi() <= 0)
                    {
                        _tl.ShowWarningMessage(this, Text, "Ödeme Tipini Seçiniz!");
                        cmbOutgoingCargoPaymentType.Focus();
                        return;
                    }
                    // An empty cargo customer number also stops the shipment, with focus moved to
                    // the payment type combo.
                    if(_KargoMusteriNo=="")
                    {
                        _tl.ShowWarningMessage(this, Text, "Kargo Müşteri No Aktif Değil!");
                        cmbOutgoingCargoPaymentType.Focus();
                        return;
                    }
                    // GetSelectedDataRow returns the bound row object, or null when nothing is
                    // selected. In that case the city and county names stay empty strings instead
                    // of failing.
                    var city = (CityGridLookupViewModel)gridLookupDeliveryConsumerCityId.GetSelectedDataRow();
                    var county = (CountyGridLookupViewModel)gridLookupDeliveryConsumerCountyId.GetSelectedDataRow();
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
                    var model = new CreateCargoShipmentDto();
                    model.CargoCompanyType = cmbOutgoingCargoCompanyType.EditValue.Tamsayi();
                    model.CargoPaymentType = cmbOutgoingCargoPaymentType.EditValue.Tamsayi();
                    model.CargoCustomerCode = _KargoMusteriNo;
                    // Sends a single shipment order, and both CargoId and InvoiceNumber are the
                    // work order number.
                    model.ShipmentOrders.Add(new ShipmentOrderDto()
                    {
                        CargoId = txtWorkOrderNo.Text,
                        InvoiceNumber = txtWorkOrderNo.Text,
                        CustomerName = gridLookDeliveryConsumer.Text,
                        Address = txtDeliveryConsumerAddress.Text,
                        CustomerMobilePhoneNumber = txtDeliveryConsumerMobileNumber.Text,
                        CityName = cityName,
                        CountyName = countyName
                    });
                    var response = await ApiHelper.PostAsync(ApiRoutes.CargoManagements.CreateShipment, model);
                    if (!response.Success)
                    {
                        _tl.ShowErrorMessage(this, Text, response.Message);
                        return;
                    }
                    // The tracking field takes the work order number, and Add then posts it with
                    // the work order. Because the text box is now non-empty, a later click skips
                    // shipment creation even if the save below fails.
                    txtOutgoingCargoTrackingNumber.Text = txtWorkOrderNo.Text;
                    var responseAdd = await Add();
                    if (!responseAdd.Success)
                    {
                        _tl.ShowWarningMessage(this, Text, responseAdd.Message);
                        return;

                    }
                }
                // Reached both when a tracking number already existed and after a shipment and
                // save succeed.
                await Print("KARGO");
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        #endregion

        #region perfect


        #region city_EditValueChanged
        /// <summary>
        /// A new city reloads the delivery counties with no county preselected.
        /// </summary>
        private void gridLookupDeliveryConsumerCityId_EditValueChanged(object sender, EventArgs e)
        {
            DeliveryConsumerCounty(gridLookupDeliveryConsumerCityId.EditValue.Tamsayi(), null);
        }

        /// <summary>
        /// Returns early when the city id is zero or below and leaves the county list as it is.
        /// Otherwise it fetches that city's counties synchronously and binds them. The countyId
        /// argument is applied only after binding, so a null clears the selection and an id selects
        /// a county present in the new list.
        /// </summary>
        private void DeliveryConsumerCounty(int cityId, object countyId)
        {
            if (cityId <= 0) { return; }
            var result = ApiHelper.GetById(ApiRoutes.Counties.GetGridLookup, cityId);
            if (!result.Success)
            {
                _tl.ShowWarningMessage(this, Text, result.Message);
            }
            else
            {
                var data = JsonConvert.DeserializeObject<DataResult<List<CountyGridLookupViewModel>>>(result.Message).Data;
                gridLookupDeliveryConsumerCountyId.Properties.DataSource = data;
                gridLookupDeliveryConsumerCountyId.Properties.ValueMember = "Id";
                gridLookupDeliveryConsumerCountyId.Properties.DisplayMember = "Name";
                gridLookupDeliveryConsumerCountyId.Properties.PopulateViewColumns();
                gridLookupDeliveryConsumerCountyId.Properties.View.OptionsView.ShowAutoFilterRow = true;
                gridLookupDeliveryConsumerCountyId.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
                gridLookupDeliveryConsumerCountyId.Properties.View.Columns["Id"].VisibleIndex = -1;
                gridLookupDeliveryConsumerCountyId.EditValue = countyId;
            }
        }
        /// <summary>
        /// Does the same as DeliveryConsumerCounty for the sender county lookup.
        /// </summary>
        private void SenderConsumerCounty(int cityId, object countyId)
        {
            if (cityId <= 0) { return; }
            var result = ApiHelper.GetById(ApiRoutes.Counties.GetGridLookup, cityId);
            if (!result.Success)
            {
                _tl.ShowWarningMessage(this, Text, result.Message);
            }
            else
            {
                var data = JsonConvert.DeserializeObject<DataResult<List<CountyGridLookupViewModel>>>(result.Message).Data;
                gridLookupSenderConsumerCountyId.Properties.DataSource = data;
                gridLookupSenderConsumerCountyId.Properties.ValueMember = "Id";
                gridLookupSenderConsumerCountyId.Properties.DisplayMember = "Name";
                gridLookupSenderConsumerCountyId.Properties.PopulateViewColumns();
                gridLookupSenderConsumerCountyId.Properties.View.OptionsView.ShowAutoFilterRow = true;
                gridLookupSenderConsumerCountyId.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
                gridLookupSenderConsumerCountyId.Properties.View.Columns["Id"].VisibleIndex = -1;
                gridLookupSenderConsumerCountyId.EditValue = countyId;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Print and form design both use this call to fetch the report DataSet for the current
        /// `_id`.
        /// </summary>
        private async Task<IResult> PrintDocument()
        {

            return await ApiHelper.GetByIdAsync(ApiRoutes.TechnicalServiceWorkOrders.PrintDocument, _id);


        }
        /// <summary>
        /// Runs three steps, and any failing step shows its message and stops: fetch the report
        /// data, look up the print profile for `_menuNo` and the given print name, then print with
        /// that profile.
        /// </summary>
        private async Task Print(string printname)
        {
            try
            {
                var response = await PrintDocument();

                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }
                var data = JsonConvert.DeserializeObject<DataResult<DataSet>>(response.Message).Data;
                // When `sn.Basarili` is false, `sn.Sonuc` holds the message shown. Otherwise
                // `sn.Sonuc` is the profile JSON that is deserialized below.
                DefaultReturn sn = _mdlprint.PrintProfile(_menuNo, printname);
                if (!sn.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, sn.Sonuc);
                    return;
                }

                var profile = JsonConvert.DeserializeObject<PrintProfile>(sn.Sonuc);
                PrintFunctions print = new PrintFunctions();
                sn = print.FormYazdir(Utilities.o, profile, data, this, 1);

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());

            }
        }

        #endregion
        #endregion

        #region ButtonClick

        #region City
        /// <summary>
        /// The Delete button clears the city and also drops the county data source.
        /// DeliveryConsumerCounty does not touch counties when the cleared city yields an id of
        /// zero or below, so this keeps the old city's counties from staying selectable.
        /// </summary>
        private void gridLookupDeliveryConsumerCityId_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                gridLookupDeliveryConsumerCityId.EditValue = null;
                gridLookupDeliveryConsumerCountyId.Properties.DataSource = null;
                gridLookupDeliveryConsumerCountyId.EditValue = null;


            }
        }

        /// <summary>
        /// Clears only the county and keeps the loaded county list for the same city.
        /// </summary>
        private void gridLookupDeliveryConsumerCountyId_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                gridLookupDeliveryConsumerCountyId.EditValue = null;

            }
        }

        /// <summary>
        /// A new sender city reloads the sender counties with no county preselected.
        /// </summary>
        private void gridLookupSenderConsumerCityId_EditValueChanged(object sender, EventArgs e)
        {
            SenderConsumerCounty(gridLookupSenderConsumerCityId.EditValue.Tamsayi(), null);

        }

        /// <summary>
        /// Clears the sender city and its county list together, for the same reason as on the
        /// delivery side.
        /// </summary>
        private void gridLookupSenderConsumerCityId_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                gridLookupSenderConsumerCityId.EditValue = null;
                gridLookupSenderConsumerCountyId.Properties.DataSource = null;
                gridLookupSenderConsumerCountyId.EditValue = null;


            }
        }

        private void gridLookupSenderConsumerCountyId_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                gridLookupSenderConsumerCountyId.EditValue = null;

            }
        }

        #endregion
        /// <summary>
        /// The OK button fills the delivery date with the current local time.
        /// </summary>
        private void dtDeliveryDateTime_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.OK)
            {
                dtDeliveryDateTime.EditValue = DateTime.Now;

            }
        }

        /// <summary>
        /// The OK button fills the work order date with the current local time.
        /// </summary>
        private void dtWorkOrderDate_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.OK)
            {
                dtWorkOrderDate.EditValue = DateTime.Now;

            }
        }






        #endregion
    }
}
