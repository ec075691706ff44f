/*
 * Edits one transport order line: pickup firm and address, receiving firm, delivery receiver and
 * address, order and document numbers, goods value, description, vehicle type, a grid of load
 * detail rows and a grid of despatch numbers. The constructors pick the mode: a blank new line, a
 * new line with pickup data copied from another line, or an existing line whose detail and
 * despatch lists are bound directly. Start binds both grids to the lists and wires every editor
 * event. The Load handler fetches packing types and vehicle types and then, for existing lines
 * only, fills the controls through SetDataRow. btnDevam_ItemClick validates the input and calls
 * GetDataRow, which copies everything back into the DTO. That is the only place IsSelected becomes
 * true, so it marks a confirmed edit.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.Products;
using Reel.Entities.Dtos.TMSOrders;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BririLix.API.SatisYonetimi.Kartlar;
using Reel.Entities.ViewModels.PackingTypeViewModels;

namespace BririLix.TMS.Evraklar
{
    public partial class frm_168_Detay : RibbonForm
    {
        /// <summary>
        /// Created in Start and used for every warning and error message box on this form.
        /// </summary>
        Sistem.Tools _tl;
        /// <summary>
        /// 0 for new lines and the existing TMSOrderLineId when editing; GetDataRow writes it back
        /// into the DTO.
        /// </summary>
        int _id;
        /// <summary>
        /// Passed to the product API in btnUrun_ButtonClick, so the product picker only lists
        /// products fetched for this account.
        /// </summary>
        int _currentAccountId;
        /// <summary>
        /// Set when a pickup firm is chosen, copied in by the second constructor, or loaded by
        /// SetDataRow; the pickup address search refuses to run while it is 0 and passes it as the
        /// filter.
        /// </summary>
        int _pickupCurrentAccountId;
        /// <summary>
        /// These three ids come from the chosen pickup address row; BtnYuklemeFirmasi_Selected and
        /// btnYuklemeYeri_Selected both overwrite them, so the last selection wins.
        /// </summary>
        int _pickupAddressId;
        int _pickupCityId;
        int _pickupCountyId;
        /// <summary>
        /// Must be nonzero before btnTeslimAlanFirma_ButtonSearchClick will open the delivery
        /// receiver search.
        /// </summary>
        int _aliciFirmaId;
        /// <summary>
        /// Both are set together from one address row, either by choosing the receiving firm (as a
        /// default) or by choosing the delivery receiver directly.
        /// </summary>
        int _teslimAlanFirmaId;
        int _teslimYeriId;
        /// <summary>
        /// For the edit constructor this is the caller's own object, so GetDataRow changes that
        /// instance in place.
        /// </summary>
        TMSOrderLineDto _orderLineDTO;
        /// <summary>
        /// Stays false if the form is closed any way other than a successful btnDevam_ItemClick.
        /// </summary>
        bool _isSelected;
        /// <summary>
        /// Decides in the Load handler whether SetDataRow copies the DTO into the controls; both
        /// "new" constructors set it to true.
        /// </summary>
        bool _newRecord;
        /// <summary>
        /// Bound to gridControlDetay; grid edits write straight into these objects, and deletions
        /// through the view remove items from this list.
        /// </summary>
        List<TMSOrderLineDetailDto> _dataSource;
        /// <summary>
        /// Bound to gridControlIrsaliye and filled by txtIrsaliyeNo_ButtonClick; GetDataRow joins
        /// its numbers into the DTO's IrsaliyeNo.
        /// </summary>
        List<TMSOrderLineDespatchDto> _dataDespatch;

        /// <summary>
        /// Holds the form's result; read it together with IsSelected, because its fields are filled
        /// only by GetDataRow.
        /// </summary>
        public TMSOrderLineDto OrderLineDTO
        {
            get
            {
                return _orderLineDTO;
            }
        }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
        }

        /// <summary>
        /// Blank new line: empty lists, a fresh DTO with a new SatirGuid, and _id 0 so GetDataRow
        /// stores 0 as TMSOrderLineId.
        /// </summary>
        public frm_168_Detay(int currentAccountId)
        {
            InitializeComponent();
            _dataSource = new List<TMSOrderLineDetailDto>();
            _orderLineDTO = new TMSOrderLineDto();
            _dataDespatch = new List<TMSOrderLineDespatchDto>();
            Start();

            _orderLineDTO.SatirGuid = Guid.NewGuid();
            _id = 0;
            _currentAccountId = currentAccountId;
            _isSelected = false;
            _newRecord = true;
        }

        /// <summary>
        /// New line whose pickup firm, address ids and texts are copied from orderLineDTO; the
        /// passed object is only read, and the result goes into a fresh DTO with its own SatirGuid.
        /// </summary>
        public frm_168_Detay(int currentAccountId, bool newRecord, TMSOrderLineDto orderLineDTO)
        {
            InitializeComponent();
            _dataSource = new List<TMSOrderLineDetailDto>();
            _dataDespatch = new List<TMSOrderLineDespatchDto>();
            Start();

            _orderLineDTO = new TMSOrderLineDto();
            _orderLineDTO.SatirGuid = Guid.NewGuid();
            _id = 0;
            _currentAccountId = currentAccountId;
            _isSelected = false;
            _newRecord = true;

            this._pickupAddressId = orderLineDTO.PickupAddressId;
            this._pickupCurrentAccountId = orderLineDTO.PickupCurrentAccountId;
            this._pickupCityId = orderLineDTO.PickupCityId;
            this._pickupCountyId = orderLineDTO.PickupCountyId;
            btnYuklemeFirmasi.txtButtonEdit.Text = orderLineDTO.PickupCurrentAccountTitle;
            txtYuklemeNoktasi.Text = orderLineDTO.YuklemeNoktasi;
            btnYuklemeYeri.txtButtonEdit.Text = orderLineDTO.YuklemeYeri;
            // Pickup data is already filled, so input focus starts at the receiving firm.
            btnAliciFirma.txtButtonEdit.Select();
        }

        /// <summary>
        /// Edit mode: the DTO's own LineDetails and LineDespatches lists are taken before Start so
        /// the grids bind to them, and the DTO itself becomes the result object.
        /// </summary>
        public frm_168_Detay(int currentAccountId, TMSOrderLineDto orderLineDTO)
        {
            InitializeComponent();
            this._dataSource = orderLineDTO.LineDetails;
            this._dataDespatch = orderLineDTO.LineDespatches;
            Start();

            _orderLineDTO = orderLineDTO;
            _id = _orderLineDTO.TMSOrderLineId;
            _currentAccountId = currentAccountId;
            _isSelected = false;
            _newRecord = false;
        }

        /// <summary>
        /// Must run after InitializeComponent and after both list fields are assigned, since the
        /// grids are bound here and columns are generated from the list item types.
        /// </summary>
        private void Start()
        {
            _tl = new Sistem.Tools();

            gridControlDetay.DataSource = this._dataSource;
            // PopulateColumns creates one column per DTO property; the Columns["UrunAdi"],
            // Columns["Miktar"] and, in Load, Columns["PackingTypeId"] lookups rely on those
            // generated columns.
            gridViewDetay.PopulateColumns();

            gridControlIrsaliye.DataSource = this._dataDespatch;
            gridViewIrsaliye.PopulateColumns();


            btnYuklemeFirmasi.ButtonSearchClick += new EventHandler(btnYuklemeFirmasi_ButtonSearchClick);
            btnYuklemeFirmasi.Selected += new EventHandler(BtnYuklemeFirmasi_Selected);
            btnYuklemeYeri.ButtonSearchClick += new EventHandler(btnYuklemeYeri_ButtonSearchClick);
            btnYuklemeYeri.Selected += new EventHandler(btnYuklemeYeri_Selected);
            btnAliciFirma.ButtonSearchClick += new EventHandler(btnAliciFirma_ButtonSearchClick);
            btnAliciFirma.Selected += new EventHandler(BtnAliciFirma_Selected);
            btnTeslimAlanFirma.ButtonSearchClick += new EventHandler(btnTeslimAlanFirma_ButtonSearchClick);
            btnTeslimAlanFirma.Selected += new EventHandler(btnTeslimAlanFirma_Selected);



            // The product name cell hides its text editor, so the name can only be set through the
            // ellipsis button (or F10), which opens the product picker.
            RepositoryItemButtonEdit buttonEdit = new RepositoryItemButtonEdit();
            buttonEdit.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            buttonEdit.Buttons[0].Kind = ButtonPredefines.Ellipsis;
            buttonEdit.TextEditStyle = TextEditStyles.HideTextEditor;
            buttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnUrun_ButtonClick);
            gridViewDetay.Columns["UrunAdi"].ColumnEdit = buttonEdit;

            // Quantities display with format N0, e.g. 1234.6 shows as 1,235 in a culture using
            // comma grouping; the MouseUp handler selects the whole value so typing replaces it.
            RepositoryItemCalcEdit tClcMiktar = new RepositoryItemCalcEdit();
            tClcMiktar.MouseUp += new MouseEventHandler(clcMiktar_MouseUp);
            gridViewDetay.Columns["Miktar"].ColumnEdit = tClcMiktar;
            tClcMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            tClcMiktar.DisplayFormat.FormatString = "N0";

            RepositoryItemButtonEdit tClcSil = new RepositoryItemButtonEdit();
            tClcSil.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btndel_ButtonClick);
            tClcSil.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            tClcSil.Buttons[0].Kind = ButtonPredefines.Glyph;
            tClcSil.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");

            // "btndel" is not a DTO property, so this is an unbound column that only hosts the
            // delete button.
            GridColumn typeColumn = gridViewDetay.Columns.AddVisible("btndel", "Sil");
            typeColumn.ColumnEdit = tClcSil;
            typeColumn.Width = 15;


            // The same delete button setup for the despatch grid, with its own click handler.
            RepositoryItemButtonEdit tClcSilIrsaliye = new RepositoryItemButtonEdit();
            tClcSilIrsaliye.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(BtndelIrsaliye_ButtonClick);
            tClcSilIrsaliye.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            tClcSilIrsaliye.Buttons[0].Kind = ButtonPredefines.Glyph;
            tClcSilIrsaliye.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");

            GridColumn tClcsiil = gridViewIrsaliye.Columns.AddVisible("btnsil", "Sil");
            tClcsiil.ColumnEdit = tClcSilIrsaliye;
            tClcsiil.Width = 15;

            // Every visible column moves one place right and the delete column is then set to
            // index 0, so it ends up leftmost; e.g. IrsaliyeNo at 0 and btnsil at 1 become btnsil
            // at 0 and IrsaliyeNo at 1.
            for (int i = 0; i < gridViewIrsaliye.VisibleColumns.Count; i++)
            {
                gridViewIrsaliye.VisibleColumns[i].VisibleIndex = i + 1;
            }
            tClcsiil.VisibleIndex = 0;
        }

        private void BtndelIrsaliye_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, so there is nothing to delete.
                if (gridViewIrsaliye.FocusedRowHandle < 0)
                {
                    return;
                }
                gridViewIrsaliye.DeleteRow(gridViewIrsaliye.FocusedRowHandle);
                RefreshGrid();
            }
            catch (Exception)
            {
            }
        }

        private void btndel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (gridViewDetay.FocusedRowHandle < 0)
                {
                    return;
                }
                // DeleteRow removes the item from _dataSource, which is why the count is checked
                // right after it.
                gridViewDetay.DeleteRow(gridViewDetay.FocusedRowHandle);
                // When the last row is gone, SatirEkle adds a blank one so the grid always has a
                // row to type into; any exception in this handler is ignored and the grid is left
                // as it is.
                if (_dataSource.Count == 0)
                {
                    SatirEkle();
                }
                RefreshGrid();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Selecting all on mouse up means a click followed by typing replaces the quantity rather
        /// than inserting into it.
        /// </summary>
        void clcMiktar_MouseUp(object sender, MouseEventArgs e)
        {
            CalcEdit ts = (CalcEdit)sender;
            ts.SelectAll();
        }

        /// <summary>
        /// Fetches this account's products, shows them in the F10 dialog, and copies the chosen
        /// product's Id, Name and CategoryName onto the focused detail row.
        /// </summary>
        private async void btnUrun_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Result response = await ApiHelper.GetByIdAsync(Reel.Core.Constants.ApiRoutes.Products.GetByCurrentAccountId, _currentAccountId);
                // On an API failure the warning shows response.Message and the method returns
                // before the form is disabled.
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }
                // On success, response.Message carries the JSON of a DataResult wrapping the
                // product list.
                var products = JsonConvert.DeserializeObject<DataResult<List<ProductViewDto>>>(response.Message);

                var dataSource = products.Data;

                var f10 = new UserControl.F10(dataSource);
                SharedForms.Loading.Close();
                // The form stays disabled while the dialog is open and is enabled again after f10
                // is disposed; exceptions are rethrown.
                this.Enabled = false;

                // VisibleIndex -1 hides the Id column in the picker while the focused row still
                // carries it for the copy below.
                f10.gridviewf10.Columns["Id"].VisibleIndex = -1;

                f10.ShowDialog();

                // Nothing changes on the detail row unless the dialog reports a selection.
                if (f10.selected)
                {
                    var f10row = (ProductViewDto)f10.gridviewf10.GetFocusedRow();
                    var focusedRow = (TMSOrderLineDetailDto)gridViewDetay.GetFocusedRow();

                    focusedRow.UrunId = f10row.Id;
                    focusedRow.UrunAdi = f10row.Name;
                    focusedRow.Kategori = f10row.CategoryName;
                    gridViewDetay.RefreshData();
                    gridViewDetay.BestFitColumns();

                    gridViewDetay.ShowEditor();
                }

                f10.Dispose();

                this.Enabled = true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// List&lt;T&gt; raises no change notifications, so the grid is rebound (null, then the
        /// list) to pick up rows added or removed in code.
        /// </summary>
        void RefreshGrid()
        {
            gridControlDetay.DataSource = null;
            gridControlDetay.DataSource = _dataSource;
            gridViewDetay.RefreshData();
            gridViewDetay.BestFitColumns();
        }

        void RefreshGridIrsaliye()
        {
            gridControlIrsaliye.DataSource = null;
            gridControlIrsaliye.DataSource = _dataDespatch;
            gridViewIrsaliye.RefreshData();
            gridViewIrsaliye.BestFitColumns();
        }

        /// <summary>
        /// Fills the controls and id fields from _orderLineDTO; Load calls it only for existing
        /// lines, after the vehicle type list has been awaited, and it ends by rebinding both
        /// grids.
        /// </summary>
        private void SetDataRow()
        {
            //Yükleme Bilgileri

            _pickupCurrentAccountId = _orderLineDTO.PickupCurrentAccountId;
            btnYuklemeFirmasi.txtButtonEdit.Text = _orderLineDTO.PickupCurrentAccountTitle;

            _pickupAddressId = _orderLineDTO.PickupAddressId;
            _pickupCityId = _orderLineDTO.PickupCityId;
            _pickupCountyId = _orderLineDTO.PickupCountyId;
            txtYuklemeNoktasi.Text = _orderLineDTO.YuklemeNoktasi;
            btnYuklemeYeri.txtButtonEdit.Text = _orderLineDTO.YuklemeYeri;


            _aliciFirmaId = _orderLineDTO.AliciFirmaId;
            btnAliciFirma.txtButtonEdit.Text = _orderLineDTO.AliciFirma;

            _teslimAlanFirmaId = _orderLineDTO.TeslimAlanFirmaId;
            btnTeslimAlanFirma.txtButtonEdit.Text = _orderLineDTO.TeslimAlanFirma;

            _teslimYeriId = _orderLineDTO.TeslimYeriId;
            txtTeslimNoktasi.Text = _orderLineDTO.TeslimNoktasi;
            txtTeslimYeri.Text = _orderLineDTO.TeslimYeri;

            txtAliciSiparisNo.Text = _orderLineDTO.AliciSiparisNo;
            txtGonderenSiparisNo.Text = _orderLineDTO.GonderenSiparisNo;
            txtMusteriSiparisNo.Text = _orderLineDTO.MusteriSiparisNo;
            txtMusteriBelgeNo.Text = _orderLineDTO.MusteriBelgeNo;

            clcMalDegeri.EditValue = _orderLineDTO.MalDegeri;
            txtAciklama.Text = _orderLineDTO.Aciklama;
            gridLookupVehicleType.SetEditValue(_orderLineDTO.VehicleTypeId);

            RefreshGrid();
            RefreshGridIrsaliye();
        }

        /// <summary>
        /// Copies the fields and control values back into _orderLineDTO and sets _isSelected, so
        /// the caller's DTO reflects the form only after this runs.
        /// </summary>
        private void GetDataRow()
        {
            _orderLineDTO.TMSOrderLineId = _id;
            _orderLineDTO.PickupCurrentAccountId = _pickupCurrentAccountId;
            _orderLineDTO.PickupCurrentAccountTitle = btnYuklemeFirmasi.txtButtonEdit.Text;
            _orderLineDTO.PickupAddressId = _pickupAddressId;
            _orderLineDTO.PickupCityId = _pickupCityId;
            _orderLineDTO.PickupCountyId = _pickupCountyId;
            _orderLineDTO.YuklemeNoktasi = txtYuklemeNoktasi.Text;
            _orderLineDTO.YuklemeYeri = btnYuklemeYeri.txtButtonEdit.Text;

            _orderLineDTO.AliciFirmaId = _aliciFirmaId;
            _orderLineDTO.AliciFirma = btnAliciFirma.txtButtonEdit.Text;

            _orderLineDTO.TeslimAlanFirmaId = _teslimAlanFirmaId;
            _orderLineDTO.TeslimAlanFirma = btnTeslimAlanFirma.txtButtonEdit.Text;

            _orderLineDTO.TeslimYeriId = _teslimYeriId;
            _orderLineDTO.TeslimNoktasi = txtTeslimNoktasi.Text;
            _orderLineDTO.TeslimYeri = txtTeslimYeri.Text;

            _orderLineDTO.AliciSiparisNo = txtAliciSiparisNo.Text;
            _orderLineDTO.GonderenSiparisNo = txtGonderenSiparisNo.Text;
            _orderLineDTO.MusteriSiparisNo = txtMusteriSiparisNo.Text;
            _orderLineDTO.MusteriBelgeNo = txtMusteriBelgeNo.Text;


            _orderLineDTO.MalDegeri = TeldaRia.Tools.getdeci(this.clcMalDegeri.Value);
            _orderLineDTO.Aciklama = txtAciklama.Text;

            // Despatch numbers are joined with semicolons: two rows "A" and "B" give "A;B", and an
            // empty list gives an empty string.
            _orderLineDTO.IrsaliyeNo = string.Join(";", _dataDespatch.Select(x => x.IrsaliyeNo).ToArray());
            _orderLineDTO.VehicleTypeId = TeldaRia.Tools.Tamsayi(gridLookupVehicleType.EditValue);

            // The DTO gets the same list instances the grids are bound to, not copies.
            _orderLineDTO.LineDetails = _dataSource;
            _orderLineDTO.LineDespatches = _dataDespatch;

            _isSelected = true;
        }

        /// <summary>
        /// Choosing a delivery receiver address takes the firm id from its CurrentAccountId and the
        /// address id from its Id; the address text and code fill the two delivery fields.
        /// </summary>
        private void btnTeslimAlanFirma_Selected(object sender, EventArgs e)
        {
            try
            {
                if (btnTeslimAlanFirma.IsSelected)
                {
                    var data = (Reel.Entities.ViewModels.DeliveryAdressViewModels.DeliveryAdressViewModel)btnTeslimAlanFirma.GetRow;
                    _teslimAlanFirmaId = data.CurrentAccountId;
                    btnTeslimAlanFirma.txtButtonEdit.Text = data.Unvan;
                    _teslimYeriId = data.Id;
                    txtTeslimYeri.Text = data.AdresIlIlce;
                    txtTeslimNoktasi.Text = data.Code;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// The delivery receiver search requires a receiving firm first; otherwise it warns and
        /// moves focus to that field.
        /// </summary>
        private async void btnTeslimAlanFirma_ButtonSearchClick(object sender, EventArgs e)
        {
            try
            {
                if (TeldaRia.Tools.Tamsayi(_aliciFirmaId) == 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Alıcı Firma Seçiniz!");
                    btnAliciFirma.txtButtonEdit.Focus();

                    return;
                }

                // The value 0 is passed here, unlike the pickup address search, which passes the
                // chosen firm's id.
                await btnTeslimAlanFirma.GetDeliveryAddreses(0);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Choosing the receiving firm also fills the delivery receiver, delivery address and point
        /// from the same row as defaults, then moves focus to the delivery receiver so the user can
        /// change it.
        /// </summary>
        private void BtnAliciFirma_Selected(object sender, EventArgs e)
        {
            try
            {
                if (btnAliciFirma.IsSelected)
                {
                    var data = (Reel.Entities.ViewModels.DeliveryAdressViewModels.DeliveryAdressViewModel)btnAliciFirma.GetRow;
                    btnAliciFirma.txtButtonEdit.Text = data.Unvan;
                    _aliciFirmaId = data.CurrentAccountId;

                    _teslimAlanFirmaId = data.CurrentAccountId;
                    btnTeslimAlanFirma.txtButtonEdit.Text = data.Unvan;
                    _teslimYeriId = data.Id;
                    txtTeslimYeri.Text = data.AdresIlIlce;
                    txtTeslimNoktasi.Text = data.Code;
                    btnTeslimAlanFirma.txtButtonEdit.Select();
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// The receiving firm search is called with 0 and has no precondition.
        /// </summary>
        private async void btnAliciFirma_ButtonSearchClick(object sender, EventArgs e)
        {
            try
            {
                await btnAliciFirma.GetDeliveryAddreses(0);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Choosing a pickup address replaces the address, city and county ids but leaves
        /// _pickupCurrentAccountId unchanged, then moves focus on to the receiving firm.
        /// </summary>
        private void btnYuklemeYeri_Selected(object sender, EventArgs e)
        {
            try
            {
                if (btnYuklemeYeri.IsSelected)
                {
                    var data = (Reel.Entities.ViewModels.DeliveryAdressViewModels.DeliveryAdressViewModel)btnYuklemeYeri.GetRow;
                    _pickupAddressId = data.Id;
                    _pickupCityId = data.CityId;
                    _pickupCountyId = data.CountyId;
                    btnYuklemeYeri.txtButtonEdit.Text = data.AdresIlIlce;
                    txtYuklemeNoktasi.Text = data.Code;

                    btnAliciFirma.txtButtonEdit.Select();
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// The pickup address search is only allowed once a pickup firm id is known, and it passes
        /// that id to the lookup.
        /// </summary>
        private async void btnYuklemeYeri_ButtonSearchClick(object sender, EventArgs e)
        {
            try
            {
                if (TeldaRia.Tools.Tamsayi(_pickupCurrentAccountId) == 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Yükleme Firmasını Seçiniz!");
                    btnYuklemeYeri.txtButtonEdit.Focus();

                    return;
                }

                await btnYuklemeYeri.GetDeliveryAddreses(_pickupCurrentAccountId);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Choosing a pickup firm sets the firm id and the address, city and county ids from the
        /// same row, so one selection fills both the firm and its address.
        /// </summary>
        private void BtnYuklemeFirmasi_Selected(object sender, EventArgs e)
        {
            try
            {
                if (btnYuklemeFirmasi.IsSelected)
                {
                    var data = (Reel.Entities.ViewModels.DeliveryAdressViewModels.DeliveryAdressViewModel)btnYuklemeFirmasi.GetRow;
                    _pickupAddressId = data.Id;
                    _pickupCurrentAccountId = data.CurrentAccountId;
                    _pickupCityId = data.CityId;
                    _pickupCountyId = data.CountyId;
                    btnYuklemeFirmasi.txtButtonEdit.Text = data.Unvan;
                    txtYuklemeNoktasi.Text = data.Code;
                    btnYuklemeYeri.txtButtonEdit.Text = data.AdresIlIlce;
                    btnAliciFirma.txtButtonEdit.Select();
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// The pickup firm search is called with 0.
        /// </summary>
        private async void btnYuklemeFirmasi_ButtonSearchClick(object sender, EventArgs e)
        {
            try
            {
                await btnYuklemeFirmasi.GetDeliveryAddreses(0);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Initializes the lookup controls with this form, builds the packing type editor from the
        /// API, loads vehicle types, then fills the controls for existing lines.
        /// </summary>
        private async void frm_168_Detay_Load(object sender, EventArgs e)
        {
            try
            {
                btnYuklemeFirmasi.Init(this, true);
                btnYuklemeYeri.Init(this, true);
                btnTeslimAlanFirma.Init(this, true);
                btnAliciFirma.Init(this, true);
                gridLookupVehicleType.Init(this);


                Result response = await ApiHelper.GetAsync(Reel.Core.Constants.ApiRoutes.Packingtypes.GetGridLookup);
                // An early return here also skips loading vehicle types and SetDataRow, so an
                // existing line would open with empty header fields.
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }
                var packingType = JsonConvert.DeserializeObject<DataResult<List<PackingTypeGridLookupViewModel>>>(response.Message);
                // The packing type cell stores the selected row's Id in PackingTypeId and shows
                // its Name; F10 opens the dropdown and NullText is shown while no value is set.
                var cmbAmbalajTipi = new RepositoryItemGridLookUpEdit();
                cmbAmbalajTipi.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
                cmbAmbalajTipi.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown;
                cmbAmbalajTipi.TextEditStyle = TextEditStyles.HideTextEditor;
                this.gridViewDetay.Columns["PackingTypeId"].ColumnEdit = cmbAmbalajTipi;
                cmbAmbalajTipi.DataSource = packingType.Data;
                cmbAmbalajTipi.ValueMember = "Id";
                cmbAmbalajTipi.DisplayMember = "Name";
                cmbAmbalajTipi.PopulateViewColumns();
                cmbAmbalajTipi.View.OptionsView.ShowAutoFilterRow = true;
                cmbAmbalajTipi.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;

                // The extra Delete button is handled in cmbAmbalajTipi_ButtonClick, which clears
                // the value.
                cmbAmbalajTipi.Buttons.Add(new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete));
                cmbAmbalajTipi.ButtonClick += new ButtonPressedEventHandler(cmbAmbalajTipi_ButtonClick);

                cmbAmbalajTipi.NullText = "Seçiniz..";


                await gridLookupVehicleType.GetVehicleTypes(1);

                // New lines skip SetDataRow and keep whatever the constructor put in the controls.
                if (!_newRecord)
                {
                    SetDataRow();
                }

                txtGonderenSiparisNo.Select();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Only the Delete button is handled: it sets the focused row's PackingTypeId to 0, which
        /// btnDevam_ItemClick then treats as no packing type chosen.
        /// </summary>
        private void cmbAmbalajTipi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {

                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    var focusedRow = (TMSOrderLineDetailDto)gridViewDetay.GetFocusedRow();
                    focusedRow.PackingTypeId = 0;

                    RefreshGrid();

                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Opens the address entry form modally with both arguments 0 and disposes it after it
        /// closes; nothing on this form is refreshed afterwards.
        /// </summary>
        private void btnDeliveryAddressAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm219Add frm = new frm219Add(0, 0);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// The checks run in a fixed order and the first failure warns and returns, leaving the
        /// form open and the DTO unchanged.
        /// </summary>
        private void btnDevam_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                // The three firm checks test the displayed text only, not the stored ids.
                if (btnYuklemeFirmasi.txtButtonEdit.Text == "")
                {
                    _tl.ShowWarningMessage(this, this.Text, "Yükleme Firması Seçiniz!");
                    return;
                }

                if (btnAliciFirma.txtButtonEdit.Text == "")
                {
                    _tl.ShowWarningMessage(this, this.Text, "Alici Firma Seçiniz!");
                    return;
                }

                if (btnTeslimAlanFirma.txtButtonEdit.Text == "")
                {
                    _tl.ShowWarningMessage(this, this.Text, "Teslim Firması  Seçiniz!");
                    return;
                }
                // PostEditor commits any cell still being edited into the bound lists, so the
                // checks below see the typed values.
                gridViewDetay.PostEditor();
                gridViewIrsaliye.PostEditor();

                // Rows without a product are dropped before validation, so an untouched blank row
                // does not fail the quantity check.
                BosSatirlariSil();

                // E.g. a row with Miktar 0 or -1 stops the save here with a warning.
                if (_dataSource.Any(x => x.Miktar <= 0))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Satir  Detayında Miktar Sıfır Olamaz!");
                    return;
                }
                if (_dataSource.Any(x => TeldaRia.Tools.Tamsayi(x.PackingTypeId) == 0))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Satir  Detayında Ambalaj Tipi Seçilmemiş!");
                    return;
                }
                // Any on an empty list is false, so a grid emptied by BosSatirlariSil passes the
                // two checks above and is caught here.
                if (_dataSource.Count == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Yük Detayı Giriniz!");
                    return;
                }

                // Values are copied into the DTO and IsSelected set only after every check has
                // passed.
                GetDataRow();
                Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
                return;
            }
        }

        /// <summary>
        /// Walks the rows by handle and deletes every row whose UrunId is 0, then rebinds the grid.
        /// </summary>
        void BosSatirlariSil()
        {
            for (int rowHandle = 0; rowHandle < gridViewDetay.RowCount; rowHandle++)
            {
                var row = (TMSOrderLineDetailDto)gridViewDetay.GetRow(rowHandle);
                if (row.UrunId == 0)
                {
                    gridViewDetay.DeleteRow(rowHandle);
                }
            }

            RefreshGrid();
        }

        private void btnSatirEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SatirEkle();
        }

        /// <summary>
        /// A new blank row is added only if no row with UrunId 0 exists yet, so repeated clicks do
        /// not pile up empty rows.
        /// </summary>
        void SatirEkle()
        {
            var records = _dataSource.Find(x => x.UrunId == 0);

            if (records == null)
            {
                TMSOrderLineDetailDto tMSOrderLineDetailDto = new TMSOrderLineDetailDto();
                tMSOrderLineDetailDto.Id = 0;
                tMSOrderLineDetailDto.UrunAdi = String.Empty;
                _dataSource.Add(tMSOrderLineDetailDto);
                RefreshGrid();
            }
            // Focus always goes to the last row and its first visible column with the editor
            // opened; e.g. with three rows and a blank one already at index 0, no row is added and
            // focus lands on index 2.
            gridViewDetay.FocusedRowHandle = gridViewDetay.RowCount - 1;
            gridViewDetay.FocusedColumn = gridViewDetay.GetVisibleColumn(0);
            gridViewDetay.ShowEditor();
        }

        /// <summary>
        /// The same delete logic as the grid's delete button, without its exception handling; an
        /// emptied grid gets one blank row back.
        /// </summary>
        void SatirSil()
        {
            if (gridViewDetay.FocusedRowHandle < 0)
            {
                return;
            }
            gridViewDetay.DeleteRow(gridViewDetay.FocusedRowHandle);
            if (_dataSource.Count == 0)
            {
                SatirEkle();
            }
            RefreshGrid();
        }

        private void btnSatirSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SatirSil();
        }

        /// <summary>
        /// Adds the typed despatch number to the despatch grid after two checks: the text must be
        /// exactly 16 characters, and the same number must not be in the list already.
        /// </summary>
        private void txtIrsaliyeNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The designer sets MaxLength to 16, so only shorter input reaches the else branch;
            // e.g. 15 characters gives the length warning.
            if (TeldaRia.Tools.Tamsayi(txtIrsaliyeNo.Text.Length) == 16)
            {
                if (!_dataDespatch.Any(x => x.IrsaliyeNo == txtIrsaliyeNo.Text))
                {
                    TMSOrderLineDespatchDto despatch = new TMSOrderLineDespatchDto();
                    despatch.IrsaliyeNo = txtIrsaliyeNo.Text;
                    _dataDespatch.Add(despatch);
                    RefreshGridIrsaliye();
                    // The box is cleared only after a successful add, so after a warning the
                    // number stays in place for correction.
                    txtIrsaliyeNo.Text = string.Empty;
                }
                else
                {
                    _tl.ShowWarningMessage(this, this.Text, "Bu İrsaliye Daha Önce Eklenmiştir.!");
                }
            }
            else
            {
                _tl.ShowWarningMessage(this, this.Text, "İrsaliye No 16 Karakter Olmalı!");
            }
        }

        private void txtIrsaliyeNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter takes the same path as the button; the handler never reads sender or e, so
                // passing null is harmless.
                txtIrsaliyeNo_ButtonClick(null, null);
            }
        }
    }
}
