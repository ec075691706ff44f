/*
 * Shows the detail rows of one vehicle tracking record in an editable grid and posts them back to
 * the API. The constructor binds the record's own Details list to the grid and generates columns.
 * It then gives the status column a fixed dropdown and six date columns a masked editor whose Plus
 * and Delete buttons stamp or clear the focused row's cell. A menu parameter can make the status
 * and description columns read-only. ValidatingEditor keeps load and unload times in order,
 * RowCellStyle tints rows by status, and Save sends the edited list together with the record,
 * closing the form when the call succeeds.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Enums;
using BririLix.SharedForms;
using ZallaNix.Sistem.Operasyonlar;
using static JalmeRia.Params;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BririLix.API.TMS.Operasyonlar
{
    public partial class frm347Detail : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Grid data source, taken from the record's Details, so grid edits change the same DTO
        /// objects that Save later sends in TMSVehicleTrackingDetails.
        /// </summary>
        private List<TMSVehicleTrackingDetailDto> _dataVehicleTrackingDetails;
        /// <summary>
        /// Record passed to the constructor; it supplies the despatch ids for Evrak Ekle and Save,
        /// and is sent whole in Save's TMSVehicleTracking.
        /// </summary>
        private TMSVehicleTrackingListDto _tMSVehicleTracking;
        /// <summary>
        /// Dropdown editor for the OrderLineStatu column, holding only the status values added in
        /// the constructor.
        /// </summary>
        private RepositoryItemImageComboBox _cmborderStatu;
        /// <summary>
        /// The six date editors below are set up identically in the constructor and differ only in
        /// the column they serve and their ButtonClick handler.
        /// </summary>
        private RepositoryItemDateEdit _dtVehicleUnLoadStartDate;
        private RepositoryItemDateEdit _dtVehicleUnLoadEndDate;
        private RepositoryItemDateEdit _dtVehicleLoadingStartDate;
        private RepositoryItemDateEdit _dtVehicleLoadingEndDate;
        private RepositoryItemDateEdit _dtPickupAddressEntryTime;
        private RepositoryItemDateEdit _dtDeliveryAddressEntryTime;
        /// <summary>
        /// Set from a menu parameter in the constructor; when true, only the OrderLineStatu and
        /// OrderLineDescription columns are locked and the date columns stay editable.
        /// </summary>
        private bool _SadeceGörüntülemeHakki = false;
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Built from the current session in the constructor and used there to read this menu's
        /// parameters.
        /// </summary>
        public mdlparametreler _mdlparametreler;
        public frm347Detail(TMSVehicleTrackingListDto tMSVehicleTracking)
        {
            // The designer components must exist before the grid is bound below.
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            _tMSVehicleTracking = tMSVehicleTracking;
            _dataVehicleTrackingDetails = new List<TMSVehicleTrackingDetailDto>();
            _dataVehicleTrackingDetails = tMSVehicleTracking.Details;
            // Columns are generated from the DTO's properties, and every Columns["..."] lookup
            // further down needs PopulateColumns to have run first, since those names must match
            // generated columns.
            gridControlVehicleTrackingDetail.DataSource = _dataVehicleTrackingDetails;
            gridViewVehicleTrackingDetail.PopulateColumns();
            gridViewVehicleTrackingDetail.BestFitColumns();
            _mdlparametreler = new mdlparametreler(Oturum.o, Oturum.o.session);
          
            _cmborderStatu = new RepositoryItemImageComboBox();
            // Only these status values are offered, in this order; each becomes one dropdown item.
            List<int> orderStatues = new List<int>();
            orderStatues.Add(0);
            orderStatues.Add(4);
            orderStatues.Add(5);
            orderStatues.Add(6);
            orderStatues.Add(80);
            orderStatues.Add(7);

            string text = string.Empty;
            foreach (int item in orderStatues)
            {
                // The item shows the enum's description text, stores the TMSOrderStatus value
                // itself as the cell value, and passes the raw integer as its third argument.
                text = Tools.GetEnumDescription((TMSOrderStatus)item);
                _cmborderStatu.Items.Add(new ImageComboBoxItem(text, (TMSOrderStatus)(int)item, item));
            }
            gridViewVehicleTrackingDetail.Columns["OrderLineStatu"].ColumnEdit = _cmborderStatu;
          

            // NullDate of DateTime.MinValue with an empty NullText makes a cell holding
            // DateTime.MinValue show blank.
            _dtVehicleUnLoadStartDate = new RepositoryItemDateEdit();
            _dtVehicleUnLoadStartDate.NullDate = DateTime.MinValue;
            _dtVehicleUnLoadStartDate.NullText = String.Empty;
            _dtVehicleUnLoadStartDate.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            // The same "dd.MM.yyyy HH:mm" pattern is used for typing and for display, so minutes
            // are the finest unit a user can enter; exported cells carry this display text.
            _dtVehicleUnLoadStartDate.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            _dtVehicleUnLoadStartDate.Mask.EditMask = "dd.MM.yyyy HH:mm";
            _dtVehicleUnLoadStartDate.Mask.UseMaskAsDisplayFormat = true;
            _dtVehicleUnLoadStartDate.DisplayFormat.FormatType = FormatType.DateTime;
            _dtVehicleUnLoadStartDate.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            // Indices 1 and 2 below assume the editor already holds one button at index 0 before
            // these two are added; Plus and Delete are then handled by the ButtonClick handler.
            _dtVehicleUnLoadStartDate.Buttons.Add(new EditorButton());
            _dtVehicleUnLoadStartDate.Buttons.Add(new EditorButton());
            _dtVehicleUnLoadStartDate.Buttons[1].Kind = ButtonPredefines.Plus;
            _dtVehicleUnLoadStartDate.Buttons[2].Kind = ButtonPredefines.Delete;
            _dtVehicleUnLoadStartDate.ButtonClick += _dtVehicleUnLoadStartDate_ButtonClick;
            gridViewVehicleTrackingDetail.Columns["VehicleUnloadStartDate"].ColumnEdit = _dtVehicleUnLoadStartDate;


            // Same setup as the unload start editor, bound to VehicleUnloadEndDate.
            _dtVehicleUnLoadEndDate = new RepositoryItemDateEdit();
            _dtVehicleUnLoadEndDate.NullDate = DateTime.MinValue;
            _dtVehicleUnLoadEndDate.NullText = String.Empty;
            _dtVehicleUnLoadEndDate.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            _dtVehicleUnLoadEndDate.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            _dtVehicleUnLoadEndDate.Mask.EditMask = "dd.MM.yyyy HH:mm";
            _dtVehicleUnLoadEndDate.Mask.UseMaskAsDisplayFormat = true;
            _dtVehicleUnLoadEndDate.DisplayFormat.FormatType = FormatType.DateTime;
            _dtVehicleUnLoadEndDate.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            _dtVehicleUnLoadEndDate.Buttons.Add(new EditorButton());
            _dtVehicleUnLoadEndDate.Buttons.Add(new EditorButton());
            _dtVehicleUnLoadEndDate.Buttons[1].Kind = ButtonPredefines.Plus;
            _dtVehicleUnLoadEndDate.Buttons[2].Kind = ButtonPredefines.Delete;
            _dtVehicleUnLoadEndDate.ButtonClick += _dtVehicleUnLoadEndDate_ButtonClick;
            gridViewVehicleTrackingDetail.Columns["VehicleUnloadEndDate"].ColumnEdit = _dtVehicleUnLoadEndDate;


            // Same setup, bound to VehicleLoadStartDate.
            _dtVehicleLoadingStartDate = new RepositoryItemDateEdit();
            _dtVehicleLoadingStartDate.NullDate = DateTime.MinValue;
            _dtVehicleLoadingStartDate.NullText = String.Empty;
            _dtVehicleLoadingStartDate.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            _dtVehicleLoadingStartDate.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            _dtVehicleLoadingStartDate.Mask.EditMask = "dd.MM.yyyy HH:mm";
            _dtVehicleLoadingStartDate.Mask.UseMaskAsDisplayFormat = true;
            _dtVehicleLoadingStartDate.DisplayFormat.FormatType = FormatType.DateTime;
            _dtVehicleLoadingStartDate.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            _dtVehicleLoadingStartDate.Buttons.Add(new EditorButton());
            _dtVehicleLoadingStartDate.Buttons.Add(new EditorButton());
            _dtVehicleLoadingStartDate.Buttons[1].Kind = ButtonPredefines.Plus;
            _dtVehicleLoadingStartDate.Buttons[2].Kind = ButtonPredefines.Delete;
            _dtVehicleLoadingStartDate.ButtonClick += _dtVehicleLoadingStartDate_ButtonClick;
            gridViewVehicleTrackingDetail.Columns["VehicleLoadStartDate"].ColumnEdit = _dtVehicleLoadingStartDate;

            // Same setup, bound to VehicleLoadEndDate.
            _dtVehicleLoadingEndDate = new RepositoryItemDateEdit();
            _dtVehicleLoadingEndDate.NullDate = DateTime.MinValue;
            _dtVehicleLoadingEndDate.NullText = String.Empty;
            _dtVehicleLoadingEndDate.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            _dtVehicleLoadingEndDate.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            _dtVehicleLoadingEndDate.Mask.EditMask = "dd.MM.yyyy HH:mm";
            _dtVehicleLoadingEndDate.Mask.UseMaskAsDisplayFormat = true;
            _dtVehicleLoadingEndDate.DisplayFormat.FormatType = FormatType.DateTime;
            _dtVehicleLoadingEndDate.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            _dtVehicleLoadingEndDate.Buttons.Add(new EditorButton());
            _dtVehicleLoadingEndDate.Buttons.Add(new EditorButton());
            _dtVehicleLoadingEndDate.Buttons[1].Kind = ButtonPredefines.Plus;
            _dtVehicleLoadingEndDate.Buttons[2].Kind = ButtonPredefines.Delete;
            _dtVehicleLoadingEndDate.ButtonClick += _dtVehicleLoadingEndDate_ButtonClick;
            gridViewVehicleTrackingDetail.Columns["VehicleLoadEndDate"].ColumnEdit = _dtVehicleLoadingEndDate;

            // Same setup, bound to PickupAddressEntryTime.
            _dtPickupAddressEntryTime = new RepositoryItemDateEdit();
            _dtPickupAddressEntryTime.NullDate = DateTime.MinValue;
            _dtPickupAddressEntryTime.NullText = String.Empty;
            _dtPickupAddressEntryTime.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            _dtPickupAddressEntryTime.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            _dtPickupAddressEntryTime.Mask.EditMask = "dd.MM.yyyy HH:mm";
            _dtPickupAddressEntryTime.Mask.UseMaskAsDisplayFormat = true;
            _dtPickupAddressEntryTime.DisplayFormat.FormatType = FormatType.DateTime;
            _dtPickupAddressEntryTime.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            _dtPickupAddressEntryTime.Buttons.Add(new EditorButton());
            _dtPickupAddressEntryTime.Buttons.Add(new EditorButton());
            _dtPickupAddressEntryTime.Buttons[1].Kind = ButtonPredefines.Plus;
            _dtPickupAddressEntryTime.Buttons[2].Kind = ButtonPredefines.Delete;
            _dtPickupAddressEntryTime.ButtonClick += _dtPickupAddressEntryTime_ButtonClick;
            gridViewVehicleTrackingDetail.Columns["PickupAddressEntryTime"].ColumnEdit = _dtPickupAddressEntryTime;

            // Same setup, bound to DeliveryAddressEntryTime.
            _dtDeliveryAddressEntryTime = new RepositoryItemDateEdit();
            _dtDeliveryAddressEntryTime.NullDate = DateTime.MinValue;
            _dtDeliveryAddressEntryTime.NullText = String.Empty;
            _dtDeliveryAddressEntryTime.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            _dtDeliveryAddressEntryTime.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            _dtDeliveryAddressEntryTime.Mask.EditMask = "dd.MM.yyyy HH:mm";
            _dtDeliveryAddressEntryTime.Mask.UseMaskAsDisplayFormat = true;
            _dtDeliveryAddressEntryTime.DisplayFormat.FormatType = FormatType.DateTime;
            _dtDeliveryAddressEntryTime.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            _dtDeliveryAddressEntryTime.Buttons.Add(new EditorButton());
            _dtDeliveryAddressEntryTime.Buttons.Add(new EditorButton());
            _dtDeliveryAddressEntryTime.Buttons[1].Kind = ButtonPredefines.Plus;
            _dtDeliveryAddressEntryTime.Buttons[2].Kind = ButtonPredefines.Delete;
            _dtDeliveryAddressEntryTime.ButtonClick += _dtDeliveryAddressEntryTime_ButtonClick;
            gridViewVehicleTrackingDetail.Columns["DeliveryAddressEntryTime"].ColumnEdit = _dtDeliveryAddressEntryTime;

            // The menu's parameters come back as JSON text in Sonuc and are deserialized into a
            // Parametre list, which is searched for one parameter number.
            var deserializeResult = JsonConvert.DeserializeObject<List<JalmeRia.Params.Parametre>>(_mdlparametreler.MenuParametreleri(347).Sonuc);
            var prmtr = deserializeResult.Find(x => (int)x.parametreno == 20349); 
            // When that parameter is not in the list, the flag keeps its false default and every
            // column stays editable.
            if (prmtr != null)
            {
                _SadeceGörüntülemeHakki = Tools.getbool(prmtr.sonuc); 
            }

            // Read-only mode turns off AllowEdit on just these two columns; it does not change the
            // ribbon buttons.
            if (_SadeceGörüntülemeHakki)
            {
                gridViewVehicleTrackingDetail.Columns["OrderLineStatu"].OptionsColumn.AllowEdit = false;
                gridViewVehicleTrackingDetail.Columns["OrderLineDescription"].OptionsColumn.AllowEdit = false;
            }
        }

        /// <summary>
        /// Plus writes DateTime.Now into DeliveryAddressEntryTime of the focused row and Delete
        /// writes null; any other button, such as the dropdown, is ignored. Writing through the
        /// view updates the bound DTO in _dataVehicleTrackingDetails.
        /// </summary>
        private void _dtDeliveryAddressEntryTime_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                gridViewVehicleTrackingDetail.SetRowCellValue(gridViewVehicleTrackingDetail.FocusedRowHandle, gridViewVehicleTrackingDetail.Columns["DeliveryAddressEntryTime"], DateTime.Now);
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                gridViewVehicleTrackingDetail.SetRowCellValue(gridViewVehicleTrackingDetail.FocusedRowHandle, gridViewVehicleTrackingDetail.Columns["DeliveryAddressEntryTime"], null);
            }
        }

        /// <summary>
        /// Same Plus/Delete handling for PickupAddressEntryTime.
        /// </summary>
        private void _dtPickupAddressEntryTime_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                gridViewVehicleTrackingDetail.SetRowCellValue(gridViewVehicleTrackingDetail.FocusedRowHandle, gridViewVehicleTrackingDetail.Columns["PickupAddressEntryTime"], DateTime.Now);
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                gridViewVehicleTrackingDetail.SetRowCellValue(gridViewVehicleTrackingDetail.FocusedRowHandle, gridViewVehicleTrackingDetail.Columns["PickupAddressEntryTime"], null);
            }
        }

        /// <summary>
        /// Same Plus/Delete handling for VehicleLoadEndDate.
        /// </summary>
        private void _dtVehicleLoadingEndDate_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                gridViewVehicleTrackingDetail.SetRowCellValue(gridViewVehicleTrackingDetail.FocusedRowHandle, gridViewVehicleTrackingDetail.Columns["VehicleLoadEndDate"], DateTime.Now);
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                gridViewVehicleTrackingDetail.SetRowCellValue(gridViewVehicleTrackingDetail.FocusedRowHandle, gridViewVehicleTrackingDetail.Columns["VehicleLoadEndDate"], null);
            }
        }

        /// <summary>
        /// Same Plus/Delete handling for VehicleLoadStartDate.
        /// </summary>
        private void _dtVehicleLoadingStartDate_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                gridViewVehicleTrackingDetail.SetRowCellValue(gridViewVehicleTrackingDetail.FocusedRowHandle, gridViewVehicleTrackingDetail.Columns["VehicleLoadStartDate"], DateTime.Now);
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                gridViewVehicleTrackingDetail.SetRowCellValue(gridViewVehicleTrackingDetail.FocusedRowHandle, gridViewVehicleTrackingDetail.Columns["VehicleLoadStartDate"], null);
            }
        }

        /// <summary>
        /// Same Plus/Delete handling for VehicleUnloadEndDate.
        /// </summary>
        private void _dtVehicleUnLoadEndDate_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                gridViewVehicleTrackingDetail.SetRowCellValue(gridViewVehicleTrackingDetail.FocusedRowHandle, gridViewVehicleTrackingDetail.Columns["VehicleUnloadEndDate"], DateTime.Now);
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                gridViewVehicleTrackingDetail.SetRowCellValue(gridViewVehicleTrackingDetail.FocusedRowHandle, gridViewVehicleTrackingDetail.Columns["VehicleUnloadEndDate"], null);
            }
        }

        /// <summary>
        /// Same Plus/Delete handling for VehicleUnloadStartDate.
        /// </summary>
        private void _dtVehicleUnLoadStartDate_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                gridViewVehicleTrackingDetail.SetRowCellValue(gridViewVehicleTrackingDetail.FocusedRowHandle, gridViewVehicleTrackingDetail.Columns["VehicleUnloadStartDate"], DateTime.Now);
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                gridViewVehicleTrackingDetail.SetRowCellValue(gridViewVehicleTrackingDetail.FocusedRowHandle, gridViewVehicleTrackingDetail.Columns["VehicleUnloadStartDate"], null);
            }
        }

        /// <summary>
        /// Clearing DataSource before assigning the same list again makes the grid rebind to it and
        /// reread its rows, after which column widths are refitted to the new contents.
        /// </summary>
        private void RefreshGridVehicleTrackingDetail()
        {
            gridControlVehicleTrackingDetail.DataSource = null;
            gridControlVehicleTrackingDetail.DataSource = _dataVehicleTrackingDetails;
            gridViewVehicleTrackingDetail.BestFitColumns();
        }

        /// <summary>
        /// Opens the document form modally with the record's current document and despatch ids.
        /// </summary>
        private void btnEvrakEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm281Add frm = new frm281Add(_tMSVehicleTracking.TMSDespatchDocumentId, _tMSVehicleTracking.TMSDespatchId);
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
            // Copied back after the dialog closes, however it was closed, so a following Save
            // sends whatever document id that form holds.
            _tMSVehicleTracking.TMSDespatchDocumentId = frm.TMSDespatchDocumentID;
        }

        /// <summary>
        /// Runs for every cell, so a matching row is colored across all its cells.
        /// </summary>
        private void gridViewVehicleTrackingDetail_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView gview = sender as GridView;
            // Negative handles belong to rows that are not data rows, which have no DTO to read a
            // status from.
            if (e.RowHandle >= 0)
            {
                // Reads the OrderStatu column, converted to an integer by Tools.Tamsayi, not the
                // OrderLineStatu column that the dropdown edits.
                TMSOrderStatus orderStatu = (TMSOrderStatus)Tools.Tamsayi(gview.GetRowCellValue(e.RowHandle, gview.Columns["OrderStatu"]));
                if (orderStatu == TMSOrderStatus.Ulastildi)
                {
                    e.Appearance.BackColor = Color.LightSeaGreen;
                }
            }
        }

        /// <summary>
        /// Enforces a chain of times on the focused row: load end after load start, unload start
        /// after load end, unload end after unload start. Load start and the two address entry
        /// times are not checked here.
        /// </summary>
        private void gridViewVehicleTrackingDetail_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                GridView gview = sender as GridView;
                // Each branch compares the new value with the neighbouring column already stored
                // in the row. The test is <=, so equal times are rejected: start 08:00 and end
                // 08:00 on the same day fails, end 08:01 passes.
                if (gview.FocusedColumn.FieldName == "VehicleLoadEndDate")
                {
                    DateTime textDate = Tools.getdate(e.Value);
                    DateTime focusedOpenDate = Tools.getdate(gview.GetFocusedRowCellValue(gview.Columns["VehicleLoadStartDate"]));
                    if (textDate <= focusedOpenDate)
                    {
                        // Marking the value invalid keeps the editor open and shows ErrorText.
                        e.Valid = false;
                        e.ErrorText = "Yükleme Bitiş Tarihi Yükleme Başlangıç Tarihinden Küçük Olamaz!";
                    }
                }
                else if (gview.FocusedColumn.FieldName == "VehicleUnloadStartDate")
                {
                    DateTime textDate = Tools.getdate(e.Value);
                    DateTime focusedOpenDate = Tools.getdate(gview.GetFocusedRowCellValue(gview.Columns["VehicleLoadEndDate"]));
                    if (textDate <= focusedOpenDate)
                    {
                        e.Valid = false;
                        e.ErrorText = "Boşaltma Başlangıç Tarihi Yükleme Bitiş Tarihinden Küçük Olamaz!";
                    }
                }
                else if (gview.FocusedColumn.FieldName == "VehicleUnloadEndDate")
                {
                    DateTime textDate = Tools.getdate(e.Value);
                    DateTime focusedOpenDate = Tools.getdate(gview.GetFocusedRowCellValue(gview.Columns["VehicleUnloadStartDate"]));
                    if (textDate <= focusedOpenDate)
                    {
                        e.Valid = false;
                        e.ErrorText = "Boşaltma Bitiş Tarihi Boşaltma Başlangıç Tarihinden Küçük Olamaz!";
                    }
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Sends the whole detail list, the record and the current user id to the UpdateStatu
        /// route, then closes the form on success.
        /// </summary>
        private async void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits the value still in an active cell editor into the bound DTO; without it,
                // a cell being typed in when Save is clicked would be sent with its old value.
                gridViewVehicleTrackingDetail.PostEditor();
                TMSOrderLineUpdateStatuDto parameter = new TMSOrderLineUpdateStatuDto();
                parameter.TMSDespatchId = _tMSVehicleTracking.TMSDespatchId;
                parameter.TMSVehicleTrackingDetails = _dataVehicleTrackingDetails;
                parameter.CreatedBy = Oturum.o.session.userid;
                parameter.TMSVehicleTracking = _tMSVehicleTracking;
                // The loading indicator is shown before the await and closed on both the failure
                // and success paths that follow.
                BririLix.SharedForms.Loading.Show(Oturum.o, this);
                var response = await ApiHelper.PostAsync(Reel.Core.Constants.ApiRoutes.TMSVehicleTrackings.UpdateStatu, parameter);
                // On failure the API's message is shown as a warning and the form stays open with
                // its edits, so the user can correct them and save again.
                if (!response.Success)
                {
                    BririLix.SharedForms.Loading.Close();
                    _tl.ShowWarningMessage(this, this.Text, response.Message);
                    return;
                }

                BririLix.SharedForms.Loading.Close();
                _tl.ShowInformationMessage(this, this.Text, Reel.Core.Constants.Messages.InformationMessage.SaveCompleted);
                // The form closes only after a successful save and after the confirmation message.
                this.Close();
            }
            catch (Exception ex)
            {

            }
        }
    }
}
