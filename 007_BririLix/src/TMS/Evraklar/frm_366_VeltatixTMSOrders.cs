/*
 * Loads orders through the module and shows them in a grid. The user ticks rows and posts each
 * ticked order to the API as a new TMS order, built with its lines, line details and waybill
 * numbers, and can export the grid to an xlsx file. The module's Listele call returns a JSON
 * string, which is turned into `_dataSource` and bound to the grid by RefreshGrid. The transfer
 * reads the Sec ticks from that same list, then lists again on success. The ShowingEditor handler
 * limits which rows can be ticked.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Reel.Core;
using Reel.Core.Constants;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.TMSOrders;
using BririLix.SharedForms;
using ZallaNix.TMS.Evraklar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.TMS.Evraklar.mdl_366_VeltatixTMSOrders;
using TeldaRia.Utilities;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Messages = Reel.Core.Constants.Messages;
using OrderCurrency = Reel.Entities.Enums.TMSCurrencyTypes;
using TMSOrderLineStatus = Reel.Entities.Enums.TMSOrderStatus;

namespace BririLix.TMS.Evraklar
{
    public partial class frm_366_VeltatixTMSOrders : RibbonForm
    {
        Sistem.Tools _tl;
        mdl_366_VeltatixTMSOrders _mdl;
        List<TMSOrder> _dataSource;
        /// <summary>
        /// Binding the empty list before PopulateColumns creates the grid columns from TMSOrder
        /// before any data arrives, so the ShowingEditor lookups of Approved, Transferred and
        /// HataMesaji have columns to read.
        /// </summary>
        public frm_366_VeltatixTMSOrders()
        {
            InitializeComponent();
            _tl = new Sistem.Tools();
            _mdl = new mdl_366_VeltatixTMSOrders(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dataSource = new List<TMSOrder>();
            gridControlOrders.DataSource = _dataSource;
            gridViewOrders.PopulateColumns();
        }
        /// <summary>
        /// Setting the data source to null first makes the grid drop its old binding and rebuild
        /// its rows from the current list, then size the columns to their content.
        /// </summary>
        void RefreshGrid()
        {
            gridControlOrders.DataSource = null;
            gridControlOrders.DataSource = _dataSource;
            gridViewOrders.BestFitColumns();
        }
        /// <summary>
        /// On every path (failed result, success or exception) the loading indicator is closed
        /// before a message is shown or the method returns.
        /// </summary>
        private void btnListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn loadResult = this._mdl.Listele();
                if (!loadResult.Basarili)
                {
                    Loading.Close();
                   this._tl.ShowWarningMessage(this, this.Text, loadResult.Sonuc);
                    return;
                }
                this._dataSource = new List<TMSOrder>();
                // On success Sonuc holds a JSON array of orders, and the new list replaces the
                // bound one, so ticks made before listing again are lost.
                this._dataSource = JsonConvert.DeserializeObject<List<TMSOrder>>(loadResult.Sonuc);
                RefreshGrid();
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Posts the ticked orders one at a time, in list order. The first failed response shows
        /// its message and stops, so orders already posted stay posted and the grid is not listed
        /// again. With no ticked rows the loop is skipped and the success message still appears.
        /// </summary>
        private async void btnAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits a checkbox edit still in progress to the bound TMSOrder, so the last
                // click is seen by the Sec filter below.
                gridViewOrders.PostEditor();
                foreach (TMSOrder order in _dataSource.Where(x => x.Sec == true))
                {
                    int detailRowNumber = 1;
                    int rowNumber = 1;
                    List<TMSOrderLineUpsertDto> orderLines = new List<TMSOrderLineUpsertDto>();
                    #region Siparişin Satırlarını Oluşturuyoruz

                    foreach (TMSOrderLine line in order.TMSOrderLines)
                    {
                        #region Satır Detaylarını Oluşturuyoruz
                        // Each detail becomes a new record (Id 0) with fixed 80 by 120 by 180
                        // dimensions. Quantity comes from PieceQty, Weight from GrossWeight and
                        // LineWeight from NetWeight.
                        var lineDetails = line.TMSOrderLineDetails
                            .Select(x => new TMSOrderLineDetailUpsertDto
                            {
                                Id = 0,
                                RowNo = detailRowNumber++,
                                CurrentAccountId = order.CurrentAccountId,
                                ProductId = x.ProductId,
                                UnitId = x.UnitId,
                                PackingTypeId = x.PackingTypeId,
                                Quantity = x.PieceQty,
                                Weight = x.GrossWeight,
                                Length = 80,
                                Width = 120,
                                Height = 180,
                                Volume = 0,
                                Desi = 0,
                                LineWeight = x.NetWeight,
                                LineVolume = 0,
                                LineDesi = 0
                            })
                            .ToList();
                        #endregion
                        string irsaliyeNo = order.ReferenceNo;
                        // The reference number is left-padded with zeros to 16 characters, for
                        // example "12345" becomes "0000000000012345". A longer value stays as it
                        // is, because PadLeft never truncates. A null ReferenceNo throws here and
                        // ends the whole transfer in the catch.
                        if (order.ReferenceNo.Length != 16)
                        {
                            irsaliyeNo = order.ReferenceNo.PadLeft(16, '0');
                        }
                        #region Irsaliye Numaralarını Oluştur
                        // Each line gets one waybill with the order's padded reference number,
                        // weighted by the sum of that line's detail gross weights.
                        List<TMSOrderLineWaybillNumberUpsertDto> wayBills = new List<TMSOrderLineWaybillNumberUpsertDto>();
                        wayBills.Add(new TMSOrderLineWaybillNumberUpsertDto
                            {
                                WaybillNumber = irsaliyeNo,
                                Weight = line.TMSOrderLineDetails.Sum(x => x.GrossWeight)
                            });
                            #endregion
                        // Pickup fields come from the order header, and delivery and receiving
                        // fields come from the line. With a single waybill, the joined
                        // WaybillNumbers string is just that number. LoadingWeight repeats the
                        // waybill weight.
                        var orderLine = new TMSOrderLineUpsertDto
                        {
                            Id = 0,
                            PickupCurrentAccountId = order.CurrentAccountId,
                            PickupAddressId = order.PickupAddressId,
                            PickupCityId = order.PickupCityId,
                            PickupCountyId = order.PickupCountyId,
                            ReceivingCurrentAccountId = line.DeliveryCurrentAccountId,
                            DeliveryCurrentAccountId = line.DeliveryCurrentAccountId,
                            DeliveryAddressId = line.DeliveryAddressId,
                            DeliveryCityId = line.DeliveryCityId,
                            DeliveryCountyId = line.DeliveryCountyId,
                            ReceivingOrderNumber = line.TMSOrderLineCustomerOrderNo,
                            WaybillNumbers = string.Join(";", wayBills.Select(x => x.WaybillNumber).ToArray()),
                            PolicyValue = 1500000,
                            Currency = 0,
                            Description = line.TMSOrderLineCustomerOrderNo,
                            OrderLineStatu = (byte)TMSOrderLineStatus.Planned,
                            RowNo = rowNumber++,
                            LoadingWeight = line.TMSOrderLineDetails.Sum(x => x.GrossWeight),
                            TMSOrderLineDetails = lineDetails,
                            TMSOrderLineWaybillNumbers = wayBills
                        };

                        orderLines.Add(orderLine);
                    }
                    #endregion

                    // The order, pickup and delivery dates are all the date part of the created
                    // date, with the time dropped. The customer order and document numbers use the
                    // unpadded ReferenceNo.
                    var orderUpsertDto = new TMSOrderUpsertDto
                    {
                        Id = 0,
                        CreatedBy = Utilities.Oturum.o.session.userid,
                        LastModifiedBy = Utilities.Oturum.o.session.userid,
                        CurrentAccountId = order.CurrentAccountId, //CurrentAccountId
                        ProjectId = order.ProjectId, //ProjectId
                        ServiceId = order.ServiceId, //ServiceId
                        VehicleTypeId = order.VehicleTypeId,
                        OrderDate = order.TMSOrderCreatedDate.Date, //TMSOrderCreatedDate
                        PickupDate = order.TMSOrderCreatedDate.Date, //PickupDate
                        DeliveryDate = order.TMSOrderCreatedDate.Date, //DeliveryDate
                        CustomerOrderNumber = order.ReferenceNo, //Referans Numarası
                        CustomerDocumentNumber = order.ReferenceNo, //Referans Numarası
                        PolicyValue = 0, //Police Değeri
                        Currency = (byte)OrderCurrency.TRY, //Para birimi
                        Description = order.CustomerDesc,
                        TMSOrderLines = orderLines,
                    };
                    // The await lets the UI thread keep running while each order is posted, and
                    // the loop resumes with the next order after the response.
                    var response = await ApiHelper.PostAsync(ApiRoutes.TMSOrders.AddVeltatixOrder, orderUpsertDto);
                    if (!response.Success)
                    {
                        _tl.ShowWarningMessage(this, Text, response.Message);
                        return;
                    }
                }
                _tl.ShowInformationMessage(this, Text, Messages.InformationMessage.SaveCompleted);
                // Lists again so the grid reflects the transferred state. Null sender and event
                // args are passed because the handler does not read them.
                btnListele_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Blocks the Sec checkbox editor on the focused row when it is not approved, is already
        /// transferred, or carries an error message. Editors in other columns are not affected by
        /// this handler.
        /// </summary>
        private void gridViewOrders_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridView view = sender as GridView;
            // The values are read by field name from the focused row, which is the row whose
            // editor is about to open.
            bool approved = TeldaRia.Tools.getbool(gridViewOrders.GetFocusedRowCellValue(gridViewOrders.Columns["Approved"]));
            bool transferred = TeldaRia.Tools.getbool(gridViewOrders.GetFocusedRowCellValue(gridViewOrders.Columns["Transferred"]));
            string hataMesaji = TeldaRia.Tools.getstring(gridViewOrders.GetFocusedRowCellValue(gridViewOrders.Columns["HataMesaji"]));
            if (view.FocusedColumn.FieldName == "Sec" && !approved)
                e.Cancel = true;
            else if (view.FocusedColumn.FieldName == "Sec" && transferred)
                e.Cancel = true;
            else if (view.FocusedColumn.FieldName == "Sec" && hataMesaji.Length > 0)
                e.Cancel = true;
        }

        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Excel|*.xlsx";
                // The export only runs if the user confirms a file name. Otherwise the dialog is
                // just disposed.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // WYSIWYG export writes the grid as displayed, and turning off print
                    // auto-width keeps the on-screen column widths in the file.
                    DevExpress.XtraPrinting.XlsxExportOptionsEx exportOption = new DevExpress.XtraPrinting.XlsxExportOptionsEx
                    {
                        ExportType = DevExpress.Export.ExportType.WYSIWYG
                    };
                    exportOption.SheetName = "ORNEK YAZILIM";
                    gridViewOrders.OptionsPrint.AutoWidth = false;
                    gridViewOrders.ExportToXlsx(sfd.FileName, exportOption);
                    // After a successful export the user is asked whether to open the saved file.
                    DialogResult dr = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                        Process.Start(sfd.FileName);
                }
                sfd.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure in the dialog, export or file opening is shown as an error box with
                // the full exception text.
                XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
