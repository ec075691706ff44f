/*
 * Creates a new transport order or edits an existing one: header fields on the form, plus a grid
 * of order lines that is saved with one API post. The constructors call Start with an id, where 0
 * means a new order. Start sets up the ribbon and state, hooks the lookup events and adds an
 * edit-button column to the grid. On Load, the form fills default dates and initialises the
 * lookups; when editing, it then pulls the order through GetById and SetData. Lines live in
 * _dataSourceOrderLines and change through frm168Detail dialogs and UpsertLine. btnAdd_ItemClick
 * maps them into upsert DTOs and posts everything to the Add route.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Utilities;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CurrentAccounts;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.ProjectViewModels;
using BririLix.Sistem;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static TeldaRia.Tools;
using TeldaRia.Utilities;

namespace BririLix.API.TMS.Evraklar
{
    public partial class frm168Add : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Message helper used by every handler for warnings, errors and information boxes.
        /// </summary>
        private Sistem.Tools _tl;
        /// <summary>
        /// Order id; 0 for a new order. Sent as the upsert Id on save and as TMSOrderId when
        /// deleting a stored line.
        /// </summary>
        private int _id;
        private string _formAdi = "Sipariş";
        /// <summary>
        /// True only when a non-zero id was given; Load uses it to decide whether to fetch the
        /// order.
        /// </summary>
        private bool _getData = false;
        /// <summary>
        /// The list the grid is bound to. SetData replaces this reference with the server's list,
        /// which is why RefreshGridOrderLine rebinds instead of just refreshing.
        /// </summary>
        private List<TMSOrderLineSelectDto> _dataSourceOrderLines;
        /// <summary>
        /// Kept for the form's lifetime so the document serial, number, no and status copied in
        /// SetData are still present when the same object is posted on save.
        /// </summary>
        private TMSOrderUpsertDto _orderUpsertDto;
        /// <summary>
        /// Passed as MenuNo in the current-account search filter.
        /// </summary>
        private readonly int _menuNo = 168;
        /// <summary>
        /// Set only by btnAddClear_ItemClick. After a successful save it selects
        /// close-and-open-a-new-form instead of a plain close.
        /// </summary>
        bool KapaAc = false;

        #region Orders

        /// <summary>
        /// Opens the form for the order with this id; 0 behaves like the parameterless constructor.
        /// </summary>
        public frm168Add(int id)
        {
            InitializeComponent();
            Start(id);
        }

        public frm168Add()
        {
            InitializeComponent();
            Start(0);
        }

        /// <summary>
        /// Resets all per-form state and decides between new and edit mode. It must run after
        /// InitializeComponent, because it configures controls created there.
        /// </summary>
        private void Start(int id)
        {
            //ribbon ayarlamaları...
            ribbon.Manager.UseF10KeyForMenu = false;
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;

            _tl = new Sistem.Tools();
            _dataSourceOrderLines = new List<TMSOrderLineSelectDto>();
            _orderUpsertDto = new TMSOrderUpsertDto();
            _id = id;
            _getData = false;

            // The id picks both the caption and whether Load fetches data, e.g. id 0 gives "Yeni
            // Sipariş" and no fetch.
            if (id == 0)
            {
                this.Text = "Yeni " + _formAdi;
            }
            else
            {
                this.Text = _formAdi + " Düzenle";
                _getData = true;
            }

            #region Controls Events

            // The current-account and project pickers report back through these events. The
            // handlers keep the dependent project, service and invoice fields consistent.
            txtCurrentAccount.ButtonSearchClick += TxtCurrentAccount_ButtonSearchClick;
            txtCurrentAccount.Selected += TxtCurrentAccount_Selected;
            txtProject.ButtonSearchClick += TxtProject_ButtonSearchClick;
            txtProject.Selected += TxtProject_Selected;
            #endregion Controls Events

            #region GridControlGridView Events

            // The list is bound before PopulateColumns so the columns are generated from
            // TMSOrderLineSelectDto properties.
            gridControlOrderLines.DataSource = _dataSourceOrderLines;
            gridViewOrderLines.PopulateColumns();

            // Adds an unbound "btnedit" column whose only action is the glyph button. Text editing
            // is disabled so a click can only open the line editor for the focused row.
            var btnedit = new RepositoryItemButtonEdit();
            btnedit.ButtonClick += btnedit_ButtonClick;
            btnedit.TextEditStyle = TextEditStyles.DisableTextEditor;
            btnedit.Buttons[0].Kind = ButtonPredefines.Glyph;
            btnedit.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
            var btnclm = gridViewOrderLines.Columns.AddVisible("btnedit", "Düzenle");
            btnclm.ColumnEdit = btnedit;
            btnclm.Width = 15;
            #endregion GridControlGridView Events
        }

        /// <summary>
        /// Fetches the order by _id. On an unsuccessful response it shows the error and leaves the
        /// Load defaults in place. On success it reads the JSON in response.Message as a DataResult
        /// and passes its Data to SetData.
        /// </summary>
        private async Task GetById()
        {
            try
            {
                var response = await ApiHelper.GetByIdAsync(ApiRoutes.TMSOrders.GetById, _id);
                if (!response.Success)
                {
                    _tl.ShowErrorMessage(this, Text, response);
                    return;
                }
                var data = JsonConvert.DeserializeObject<DataResult<TMSOrderSelectDto>>(response.Message).Data;
                SetData(data);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Copies a fetched order into the controls. For each picker, Tag holds the id and the text
        /// shows the title; save later reads the ids back from Tag.
        /// </summary>
        private void SetData(TMSOrderSelectDto data)
        {
            // These values have no editable control (DocumentNo is only displayed), so they are
            // carried on the DTO to survive into the save post.
            _orderUpsertDto.DocumentSerial = data.DocumentSerial;
            _orderUpsertDto.DocumentNumber = data.DocumentNumber;
            _orderUpsertDto.DocumentNo = data.DocumentNo;
            _orderUpsertDto.OrderStatu = data.OrderStatu;

            txtCurrentAccount.Tag = data.CurrentAccountId;
            txtCurrentAccount.txtButtonEdit.Text = data.CurrentAccountTitle;

            txtProject.Tag = data.ProjectId;
            txtProject.txtButtonEdit.Text = data.ProjectName;

            txtService.Tag = data.ServiceId;
            txtService.SetText(data.ServiceName);

            txtInvoiceCurrentAccount.Tag = data.InvoiceCurrentAccountId;
            txtInvoiceCurrentAccount.SetText(data.InvoiceCurrentAccountTitle);

            gridLookupVehicleType.SetEditValue(data.VehicleTypeId);
            dtOrderDate.DateTime = data.OrderDate;
            txtDocumentNo.Text = data.DocumentNo;

            dtPickupDate.DateTime = data.PickupDate;
            dtDeliveryDate.DateTime = data.DeliveryDate;

            txtCustomerOrderNumber.Text = data.CustomerOrderNumber;
            txtCustomerDocumentNumber.Text = data.CustomerDocumentNumber;

            clcPolicyValue.EditValue = data.PolicyValue;
            txtDescription.Text = data.Description;

            // Takes the server's lines as the grid source; RefreshGridOrderLine rebinds so the
            // grid shows the new list instance.
            _dataSourceOrderLines = data.TMSOrderLines;
            RefreshGridOrderLine();
        }

        /// <summary>
        /// Edits the focused line in a modal frm168Detail, passing the line's Id, the selected
        /// current account and the row itself. The form is disabled while the dialog is open. An
        /// accepted result goes through UpsertLine, which replaces the row with the same RowId.
        /// </summary>
        private void btnedit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                var row = (TMSOrderLineSelectDto)gridViewOrderLines.GetFocusedRow();
                Enabled = false;
                using (frm168Detail frm = new frm168Detail(row.Id, Tamsayi(txtCurrentAccount.Tag), row))
                {
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.ShowDialog(this);
                    if (frm.IsSelected)
                    {
                        var lineDto = frm.TMSOrderLineSelectDto;
                        UpsertLine(lineDto);
                    }
                }

                Enabled = true;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        #endregion Orders

        #region Controls Methods

        /// <summary>
        /// Reacts only when the picked project differs from the id held in Tag. It then clears the
        /// service and invoice account, which come from the project.
        /// </summary>
        private void TxtProject_Selected(object sender, EventArgs e)
        {
            if (txtProject.IsSelected)
            {
                if (Tamsayi(txtProject.Tag) != Tamsayi(txtProject.ValueMember))
                {
                    ProjectChanged();
                }
            }
        }

        /// <summary>
        /// Lists only the projects of the selected current account; without one (Tag not above 0)
        /// nothing happens. Audit and id columns are hidden in the picker grid. A chosen row fills
        /// the project, invoice account and service together, then moves focus to the order date.
        /// </summary>
        private async void TxtProject_ButtonSearchClick(object sender, EventArgs e)
        {
            try
            {
                if (Tamsayi(txtCurrentAccount.Tag) > 0)
                {
                    var response = await ApiHelper.GetByIdAsync(ApiRoutes.Projects.GetAllByCurrentAccountId, Tamsayi(txtCurrentAccount.Tag));
                    if (!response.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, response.Message);
                        return;
                    }

                    var dataSource = JsonConvert.DeserializeObject<DataResult<List<ProjectViewModel>>>(response.Message).Data;
                    var frm = new BririLix.UserControl.F10(dataSource);
                    // The loading overlay is closed before the picker dialog is shown.
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    frm.gridviewf10.Columns["CreatedBy"].VisibleIndex = -1;
                    frm.gridviewf10.Columns["CreatedDate"].VisibleIndex = -1;
                    frm.gridviewf10.Columns["LastModifiedBy"].VisibleIndex = -1;
                    frm.gridviewf10.Columns["LastModifiedDate"].VisibleIndex = -1;
                    frm.gridviewf10.Columns["DeletedBy"].VisibleIndex = -1;
                    frm.gridviewf10.Columns["DeletedDate"].VisibleIndex = -1;
                    frm.gridviewf10.Columns["IsActive"].VisibleIndex = -1;
                    frm.gridviewf10.Columns["CurrentAccountId"].VisibleIndex = -1;
                    frm.gridviewf10.Columns["Code"].VisibleIndex = -1;
                    frm.gridviewf10.Columns["InvoiceCurrentAccountId"].VisibleIndex = -1;
                    frm.gridviewf10.Columns["CurrentAccountTitle"].VisibleIndex = -1;
                    frm.gridviewf10.Columns["MainProjectId"].VisibleIndex = -1;
                    frm.gridviewf10.Columns["ServiceCode"].VisibleIndex = -1;
                    frm.gridviewf10.Columns["ServiceId"].VisibleIndex = -1;
                    frm.ShowDialog();
                    // Only a confirmed selection changes the fields; a cancelled dialog still
                    // disposes the picker and re-enables the form.
                    if (frm.selected)
                    {
                        ProjectViewModel row = (ProjectViewModel)frm.gridviewf10.GetFocusedRow();
                        txtProject.txtButtonEdit.Text = row.Name;
                        txtProject.Tag = row.Id;

                        txtInvoiceCurrentAccount.Tag = row.InvoiceCurrentAccountId;
                        txtInvoiceCurrentAccount.SetText(row.InvoiceCurrentAccountTitle);
                        txtService.Tag = row.ServiceId;
                        txtService.SetText(row.ServiceName);
                        dtOrderDate.Focus();
                    }
                    frm.Dispose();
                    this.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// The change check must run before Tag is overwritten with ValueMember; otherwise the two
        /// would always match and the dependent fields would never be cleared.
        /// </summary>
        private void TxtCurrentAccount_Selected(object sender, EventArgs e)
        {
            if (txtCurrentAccount.IsSelected)
            {
                if (Tamsayi(txtCurrentAccount.Tag) != Tamsayi(txtCurrentAccount.ValueMember))
                {
                    CurrentAccountChanged();
                }
                txtCurrentAccount.Tag = Tamsayi(txtCurrentAccount.ValueMember);
                txtCurrentAccount.txtButtonEdit.Text = getstring(txtCurrentAccount.DisplayMember);
                // Moves input to the project picker, since projects are looked up by the account
                // just chosen.
                txtProject.SelectText();
            }
        }

        /// <summary>
        /// Searches current accounts restricted to menu 168 and the Firma account type; the control
        /// itself runs the search.
        /// </summary>
        private async void TxtCurrentAccount_ButtonSearchClick(object sender, EventArgs e)
        {
            try
            {
                DataTableSearchFilter filter = new DataTableSearchFilter();
                filter.MenuNo = _menuNo;
                filter.CurrentAccountTypes = CurrentAccountTypes.Firma;
                await txtCurrentAccount.GetCurrentAccounts(filter);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        #endregion Controls Methods

        #region Private Methods

        /// <summary>
        /// Setting null and then the list forces the grid to rebind. A plain List&lt;T&gt; raises
        /// no change notifications, so added or replaced items would not appear otherwise;
        /// BestFitColumns then resizes columns to the new content.
        /// </summary>
        private void RefreshGridOrderLine()
        {
            gridControlOrderLines.DataSource = null;
            gridControlOrderLines.DataSource = _dataSourceOrderLines;
            gridViewOrderLines.RefreshData();
            gridViewOrderLines.BestFitColumns();
        }

        /// <summary>
        /// Project, service and invoice account all depend on the current account, so their ids are
        /// set to 0 and their texts cleared. With project Tag 0, btnAddDetail refuses to add lines
        /// until a new project is picked.
        /// </summary>
        private void CurrentAccountChanged()
        {
            txtProject.Tag = 0;
            txtService.Tag = 0;
            txtInvoiceCurrentAccount.Tag = 0;

            txtProject.Clear();
            txtService.SetText(string.Empty);
            txtInvoiceCurrentAccount.SetText(string.Empty);
        }

        /// <summary>
        /// Resets the project id and the service and invoice account fields that the project
        /// supplies. The project text is left for the picker to overwrite.
        /// </summary>
        private void ProjectChanged()
        {
            txtProject.Tag = 0;
            txtInvoiceCurrentAccount.Tag = 0;
            txtService.Tag = 0;

            txtInvoiceCurrentAccount.SetText(string.Empty);
            txtService.SetText(string.Empty);
        }

        #endregion Private Methods

        /// <summary>
        /// Matches by RowId. Example: with rows RowId 1 and 2, a returned RowId 2 replaces the item
        /// at index 1, while RowId 3 is appended. If RowIds repeat, Find returns the first match,
        /// so only that one is replaced.
        /// </summary>
        private void UpsertLine(TMSOrderLineSelectDto row)
        {
            var editedValue = _dataSourceOrderLines.Find(x => x.RowId == row.RowId);
            if (editedValue == null)
            {
                _dataSourceOrderLines.Add(row);
            }
            else
            {
                _dataSourceOrderLines[_dataSourceOrderLines.IndexOf(editedValue)] = row;
            }
            RefreshGridOrderLine();
        }

        /// <summary>
        /// A new line needs both a current account and a project. Each missing one stops the
        /// handler with a warning and focus on that picker.
        /// </summary>
        private void btnAddDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (Tamsayi(txtCurrentAccount.Tag) == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Firma Seçiniz!");
                    txtCurrentAccount.Focus();
                    return;
                }
                if (Tamsayi(txtProject.Tag) == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Proje Seçiniz!");
                    txtProject.Focus();
                    return;
                }

                // Id 0 and a null row open the detail form empty; an accepted result is appended
                // by UpsertLine.
                frm168Detail frm = new frm168Detail(0, Tamsayi(txtCurrentAccount.Tag), null);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                if (frm.IsSelected)
                {
                    var lineDto = frm.TMSOrderLineSelectDto;
                    UpsertLine(lineDto);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Defaults all three dates to today at midnight. In edit mode SetData overwrites them.
        /// </summary>
        private async void frm168Add_Load(object sender, EventArgs e)
        {
            try
            {
                dtOrderDate.EditValue = DateTime.Now.Date;
                dtPickupDate.EditValue = DateTime.Now.Date;
                dtDeliveryDate.EditValue = DateTime.Now.Date;

                txtCurrentAccount.Init(this, true);
                txtProject.Init(this,true);
                gridLookupVehicleType.Init(this);
                // Vehicle types are awaited before GetById, so the lookup already holds its list
                // when SetData sets the vehicle type value.
                await gridLookupVehicleType.GetVehicleTypes(1);

                if (_getData)
                {
                    await GetById();
                }
                txtCurrentAccount.SelectText();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Deletes the focused line after a Yes/No confirmation whose default button is No.
        /// </summary>
        private async void btnDeleteDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridViewOrderLines.FocusedRowHandle < 0)
                {
                    _tl.ShowWarningMessage(this, Text, Reel.Core.Constants.Messages.InformationMessage.SelectRowForDelete);
                    return;
                }
                if (XtraMessageBox.Show(Reel.Core.Constants.Messages.InformationMessage.RowWillBeDeleted + Environment.NewLine + Reel.Core.Constants.Messages.InformationMessage.DoYouApprove,
                    Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                var row = (TMSOrderLineSelectDto)gridViewOrderLines.GetFocusedRow();

                // A line with Id above 0 is already stored, so it is deleted on the server by
                // order id and line id before leaving the grid. Lines added in this session (Id 0)
                // are only removed locally.
                if (row.Id > 0)
                {
                    SharedForms.Loading.Show(Oturum.o, this);
                    var paramater = new TMSOrderLineDeleteParamaterDto();
                    paramater.TMSOrderId = _id;
                    paramater.TMSOrderLineId = row.Id;
                    var response = await ApiHelper.PostAsync(ApiRoutes.TMSOrders.DeleteOrderLine, paramater);
                    if (!response.Success)
                    {
                        _tl.ShowWarningMessage(this, Text, response);
                        return;
                    }
                    SharedForms.Loading.Close();
                }

                gridViewOrderLines.DeleteRow(gridViewOrderLines.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Validates, maps every line with its details and waybills into upsert DTOs, fills the
        /// header and posts it. The same Add route is used for new and existing orders, with _id as
        /// the Id.
        /// </summary>
        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, this);
                // A customer order number and a non-zero vehicle type are both required; the first
                // one missing stops the save and takes focus.
                if (txtCustomerOrderNumber.Text.Length == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Müşteri Sipariş Numarasını Giriniz.!");
                    txtCustomerOrderNumber.Focus();
                    return;
                }
                if (gridLookupVehicleType.EditValue == null || Tamsayi(gridLookupVehicleType.EditValue) == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "İstenilen Araç Tipi Zorunlu!");
                    gridLookupVehicleType.Focus();
                    return;
                }


                List<TMSOrderLineUpsertDto> orderLines = new List<TMSOrderLineUpsertDto>();
                // detailRowNumber is not reset per line, so detail numbers run across the whole
                // order. Example: lines with 2 and 3 details get line RowNo 1 and 2, and detail
                // RowNo 1, 2, then 3, 4, 5. ToList runs each projection immediately, so the
                // increments follow list order.
                int detailRowNumber = 1;
                int rowNumber = 1;
                foreach (var item in _dataSourceOrderLines)
                {
                    List<TMSOrderLineDetailUpsertDto> lineDetails = item.TMSOrderLineDetails.Select(x => new TMSOrderLineDetailUpsertDto
                    {
                        Id = x.Id,
                        CurrentAccountId = x.CurrentAccountId,
                        ProductId = x.ProductId,
                        UnitId = x.UnitId,
                        PackingTypeId = x.PackingTypeId,
                        Quantity = x.Quantity,
                        Weight = x.Weight,
                        Length = x.Length,
                        Width = x.Width,
                        Height = x.Height,
                        Volume = x.Volume,
                        Desi = x.Desi,
                        LineWeight = x.LineWeight,
                        LineVolume = x.LineVolume,
                        LineDesi = x.LineDesi,
                        RowNo = detailRowNumber++
                    }).ToList();

                    // The waybill upsert Weight is taken from the line's WaybillWeight.
                    List<TMSOrderLineWaybillNumberUpsertDto> wayBills = item.TMSOrderLineWaybillNumbers.Select(x => new TMSOrderLineWaybillNumberUpsertDto
                    {
                        Id=x.Id,
                        WaybillNumber= x.WaybillNumber,
                        ReferenceNumber=x.ReferenceNumber,
                        Weight=x.WaybillWeight
                    }).ToList();

                    var orderLine = new TMSOrderLineUpsertDto
                    {
                        Id = item.Id,
                        PickupCurrentAccountId = item.PickupCurrentAccountId,
                        PickupAddressId = item.PickupAddressId,
                        PickupCityId = item.PickupCityId,
                        PickupCountyId = item.PickupCountyId,
                        ReceivingCurrentAccountId = item.ReceivingCurrentAccountId,
                        DeliveryCurrentAccountId = item.DeliveryCurrentAccountId,
                        DeliveryAddressId = item.DeliveryAddressId,
                        DeliveryCityId = item.DeliveryCityId,
                        DeliveryCountyId = item.DeliveryCountyId,
                        ReceivingOrderNumber = item.ReceivingOrderNumber,
                        WaybillNumbers = item.WaybillNumbers,
                        PolicyValue = item.PolicyValue,
                        Currency = item.Currency,
                        Description = item.Description,
                        OrderLineStatu = item.OrderLineStatu,
                        RowNo = rowNumber,
                        TMSOrderLineDetails = lineDetails,
                        TMSOrderLineWaybillNumbers=wayBills
                    };
                    orderLines.Add(orderLine);
                    rowNumber++;
                }
                // Disabled before the post to block a repeated click; it is re-enabled only if the
                // server rejects the order.
                btnAdd.Enabled = false;
                _orderUpsertDto.Id = _id;
                _orderUpsertDto.CreatedBy = Oturum.o.session.userid;
                _orderUpsertDto.LastModifiedBy = Oturum.o.session.userid;
                _orderUpsertDto.CurrentAccountId = Tamsayi(txtCurrentAccount.Tag);
                _orderUpsertDto.ProjectId = Tamsayi(txtProject.Tag);
                _orderUpsertDto.ServiceId = Tamsayi(txtService.Tag);
                _orderUpsertDto.VehicleTypeId =Tamsayi(gridLookupVehicleType.EditValue);
                // The order date keeps only its date part, while the pickup and delivery dates
                // keep the time entered through the HH:mm mask.
                _orderUpsertDto.OrderDate = dtOrderDate.DateTime.Date;
                _orderUpsertDto.PickupDate = dtPickupDate.DateTime;
                _orderUpsertDto.PickupDate = dtPickupDate.DateTime;
                _orderUpsertDto.DeliveryDate = dtDeliveryDate.DateTime;
                _orderUpsertDto.CustomerOrderNumber = txtCustomerOrderNumber.Text;
                _orderUpsertDto.CustomerDocumentNumber = txtCustomerDocumentNumber.Text;
                _orderUpsertDto.PolicyValue = clcPolicyValue.Value;
                _orderUpsertDto.Currency = 0;
                _orderUpsertDto.Description = txtDescription.Text;
                _orderUpsertDto.TMSOrderLines = orderLines;

                Result response = await ApiHelper.PostAsync(ApiRoutes.TMSOrders.Add, _orderUpsertDto);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, response.Message);
                    btnAdd.Enabled = true;
                    return;
                }

                // A non-zero _id means an existing order was saved, so the update message is shown
                // instead of the save message.
                if (_id != 0)
                {
                    this._tl.ShowInformationMessage(this, this.Text, Reel.Core.Constants.Messages.InformationMessage.UpdateCompleted);
                }
                else
                {
                    this._tl.ShowInformationMessage(this, this.Text, Reel.Core.Constants.Messages.InformationMessage.SaveCompleted);
                }
                // Set by the save-and-new button: this form closes and a fresh maximized empty
                // order form opens modally.
                if (KapaAc)
                {
                    this.Close();
                    Form frm = new frm168Add(0);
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
        /// Sets the reopen flag and runs the normal save with null arguments. The save handler does
        /// not use them; being async void, it returns to this method at its first await.
        /// </summary>
        private void btnAddClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            KapaAc = true;
            btnAdd_ItemClick(null, null);
        }
    }
}
