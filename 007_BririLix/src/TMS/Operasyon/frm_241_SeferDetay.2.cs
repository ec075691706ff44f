/*
 * Partial part of the trip-detail ribbon form, covering permission setup, row deletion and editing
 * in the waybill, income and expense grids, and the initial load. SetParameters reads the menu's
 * numbered parameters into fields and shows or hides ribbon buttons, tab pages and KM editors. The
 * Load handler formats the KM editors and fills the order-status list. When a trip id is set, it
 * awaits GetById, which fetches the trip and passes it to SetDataRow, and only then locks fields
 * based on the loaded print number and the supplier/driver/plate flag. Delete handlers call the
 * API only for rows that already have a server id.
 */
using DevExpress.Printing.Native;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.Import.OpenXml;
using Newtonsoft.Json;
using Reel.Core;
using Reel.Core.Constants;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocuments;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Dtos.TMSDespatchIncomeExpenses;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Enums;
using BririLix.SharedForms;
using BririLix.Sistem;
using ZallaNix.Sistem;
using ZallaNix.Sistem.Operasyonlar;
using static JalmeRia.Params;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using static DevExpress.Utils.Menu.DXPopupMenu;
using Tools = TeldaRia.Tools;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;

namespace BririLix.TMS.Operasyon
{
    public partial class frm_241_SeferDetay : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void SetParameters()
        {
            // The menu service returns its parameter list as a JSON string in Sonuc, so it is
            // deserialized once and then searched by number below. Each flag keeps its earlier
            // value when its parameter is absent, because every assignment is guarded by a null
            // check on the Find result.
            List<Parametre> parametreler = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(_menuNo).Sonuc);

            Parametre parametre10033 = parametreler.Find(x => (int)x.parametreno == 10033);
            if (parametre10033 != null)
            {
                _evrakKilidiAcabilir = Tools.getbool(parametre10033.sonuc);
            }

            Parametre parametre20389 = parametreler.Find(x => (int)x.parametreno == 20389);
            if (parametre20389 != null)
            {
                _GelirEkleme = Tools.getbool(parametre20389.sonuc);
            }

            Parametre parametre20377 = parametreler.Find(x => (int)x.parametreno == 20377);
            if (parametre20377 != null)
            {
                _DonemKullanicilar = Tools.getstring(parametre20377.sonuc);
            }

            _DonemKullanicilarAktif = false;
            // The setting is a semicolon-separated list of user codes, and the flag turns on when
            // any entry equals the session's user code. For example, "AB;CD" with user CD gives
            // entries "AB" and "CD", and the second sets _DonemKullanicilarAktif to true. Split
            // always returns at least one element, so the loop runs even when the setting holds no
            // separator.
            string[] kullaniciListesi = Tools.getstring(_DonemKullanicilar).Split(';');
            if (kullaniciListesi.Length > 0)
            {
                foreach (string kullanici in kullaniciListesi)
                {
                    if (Tools.getstring(kullanici) == TeldaRia.Utilities.Oturum.o.session.userkod)
                    {
                        _DonemKullanicilarAktif = true;
                    }
                }
            }

            Parametre parametre20335 = parametreler.Find(x => (int)x.parametreno == 20335);
            if (parametre20335 != null)
            {
                _IrsaliyeDuzenleme = Tools.getbool(parametre20335.sonuc);
            }

            Parametre parametre20342 = parametreler.Find(x => (int)x.parametreno == 20342);
            if (parametre20342 != null)
            {
                _SeferDuzenleme = Tools.getbool(parametre20342.sonuc);
            }

            Parametre parametre20379 = parametreler.Find(x => (int)x.parametreno == 20379);
            if (parametre20379 != null)
            {
                // This value is read as a decimal rather than a flag, unlike most of the
                // parameters around it.
                _KdvHaricFiyat = Tools.getdeci(parametre20379.sonuc);
            }

            Parametre parametre20352 = parametreler.Find(x => (int)x.parametreno == 20352);
            if (parametre20352 != null)
            {
                _GiderEkleGörebilsinmi = Tools.getbool(parametre20352.sonuc);
            }
            // This visibility is decided from the field after the lookup, so a missing parameter
            // leaves the button in whatever state the field's earlier value implies.
            if (_GiderEkleGörebilsinmi)
            {
                btnExpense.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                btnExpense.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            Parametre parametre20351 = parametreler.Find(x => (int)x.parametreno == 20351);
            if (parametre20351 != null)
            {
                _GiderGörebilsinmi = Tools.getbool(parametre20351.sonuc);
            }
            if (_GiderGörebilsinmi)
            {
                pageGider.PageVisible = true;
            }
            else
            {
                pageGider.PageVisible = false;
            }

            Parametre parametre20334 = parametreler.Find(x => (int)x.parametreno == 20334);
            if (parametre20334 != null)
            {
                _seferDetayindaTedarikciSoforPlakaBilgileri = Tools.getbool(parametre20334.sonuc);
            }

            Parametre parametre20319 = parametreler.Find(x => (int)x.parametreno == 20319);
            if (parametre20319 != null)
            {
                _gelirGörüntüleme = Tools.getbool(parametre20319.sonuc);
            }
            // Only the true case is handled, so the waybill save button and its layout item are
            // shown here but never hidden by this method.
            if (_IrsaliyeDuzenleme == true)
            {
                btnIrsaliyeKaydet.Visible = true;
                layoutControlBtnIrsaliyeKaydet.Visibility = LayoutVisibility.Always;
            }

            if (_SeferDuzenleme == true)
            {
                btnSeferDegistir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                btnSeferDegistir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // The income tab page and the first income button follow _gelirGörüntüleme.
            // btnAddIncomev2 is also set in the Load handler from _GelirEkleme, and whichever of
            // the two runs later decides its final state.
            if (_gelirGörüntüleme)
            {
                pageGelir.PageVisible = true;
                btnAddIncome.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnAddIncomev2.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                pageGelir.PageVisible = false;
                btnAddIncome.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnAddIncomev2.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            Parametre parametre20320 = parametreler.Find(x => (int)x.parametreno == 20320);
            if (parametre20320 != null)
            {
                _kmGiris = Tools.getbool(parametre20320.sonuc);
            }

            // All six KM editors, both the trip and the free-time start, finish and interrupt
            // fields, share the one switch, so KM entry is allowed for all of them or for none.
            if (_kmGiris == true)
            {
                spinStartingKM.Enabled = true;
                spinFreeTimeStartingKM.Enabled = true;
                spinFinishKM.Enabled = true;
                spinFreeTimeFinishKM.Enabled = true;
                spinInterruptingKM.Enabled = true;
                spinFreeTimeInterruptingKM.Enabled = true;
            }
            else
            {
                spinStartingKM.Enabled = false;
                spinFreeTimeStartingKM.Enabled = false;
                spinFinishKM.Enabled = false;
                spinFreeTimeFinishKM.Enabled = false;
                spinInterruptingKM.Enabled = false;
                spinFreeTimeInterruptingKM.Enabled = false;
            }

            Parametre parametre20311 = parametreler.Find(x => (int)x.parametreno == 20311);
            if (parametre20311 != null)
            {
                // Both KM limits are read as integers through Tools.Tamsayi and are stored in
                // SeferKmMax and SeferBosKmMax.
                SeferKmMax = Tools.Tamsayi(parametre20311.sonuc);
            }

            Parametre parametre20312 = parametreler.Find(x => (int)x.parametreno == 20312);
            if (parametre20312 != null)
            {
                SeferBosKmMax = Tools.Tamsayi(parametre20312.sonuc);
            }
        }
        private async void BtndelWayBillOuantity_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The second button, No, is the default, so pressing Enter on the prompt cancels
                // the deletion.
                if (XtraMessageBox.Show(InformationMessage.RowWillBeDeleted + Environment.NewLine + InformationMessage.DoYouApprove, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                var row = (TMSOrderLineWaybillNumberSelectDto)gridViewWayBills.GetFocusedRow();
                // A row with an Id above zero already exists on the server and is deleted through
                // the API first. A row with Id zero or less exists only in the grid and is just
                // removed locally.
                if (row.Id > 0)
                {
                    SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                    var parameter = new TMSDespatchIncomeExpenseDeleteParameterDto();
                    parameter.Id = row.Id;
                    var response = await ApiHelper.PostAsync(ApiRoutes.TMSOrderLineWaybillNumbers.Delete, parameter);
                    // On an API failure the method returns before DeleteRow, so the grid keeps the
                    // row and it stays in sync with the server.
                    if (!response.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, response.Message);
                        return;
                    }
                    SharedForms.Loading.Close();
                }
                // No grid refresh follows here, unlike the income and expense deletes, so the view
                // is updated only by DeleteRow on the focused handle.
                gridViewWayBills.DeleteRow(gridViewWayBills.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void ClcFinishKM_MouseUp(object sender, MouseEventArgs e)
        {
            // Selecting the whole text on mouse up means the first keystroke replaces the value
            // instead of inserting into it. The same body is repeated in the four handlers below
            // for the start KM, volume, desi and weight editors.
            DevExpress.XtraEditors.CalcEdit ce = (DevExpress.XtraEditors.CalcEdit)sender;
            ce.SelectAll();
        }

        private void ClcStartKM_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.CalcEdit ce = (DevExpress.XtraEditors.CalcEdit)sender;
            ce.SelectAll();
        }

        private void ClcVolume_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.CalcEdit ce = (DevExpress.XtraEditors.CalcEdit)sender;
            ce.SelectAll();
        }

        private void ClcDesi_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.CalcEdit ce = (DevExpress.XtraEditors.CalcEdit)sender;
            ce.SelectAll();
        }

        private void ClcWeight_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.CalcEdit ce = (DevExpress.XtraEditors.CalcEdit)sender;
            ce.SelectAll();
        }
        /// <summary>
        /// Clearing DataSource and assigning the same list again makes the grid rebind and show
        /// rows added to or removed from the backing collection. BestFitColumns then resizes the
        /// columns to fit the new content. The two methods below follow the same pattern for the QR
        /// list and the order lines.
        /// </summary>
        void RefreshGridWayBill()
        {
            gridControlWayBills.DataSource = null;
            gridControlWayBills.DataSource = _dataSourceWaybills;
            gridViewWayBills.BestFitColumns();
        }
        void RefreshGridQr()
        {
            gridControlQrList.DataSource = null;
            gridControlQrList.DataSource = _dataQREDocument;
            gridViewQrList.BestFitColumns();
        }
        void RefreshGridTMSOrderLines()
        {
            gridControlTMSOrderLines.DataSource = null;
            gridControlTMSOrderLines.DataSource = _dataTMSOrderLines;
            gridViewTMSOrderLines.BestFitColumns();
        }

        private async void BtndelExpense_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show(InformationMessage.RowWillBeDeleted + Environment.NewLine + InformationMessage.DoYouApprove, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                // Same flow as the waybill delete: the server is called only for saved rows, and
                // the focused row is removed from the grid afterwards.
                var row = (TMSDespatchIncomeExpenseSelectDto)gridViewTMSDespatchExpenses.GetFocusedRow();
                if (row.Id > 0)
                {
                    var parameter = new TMSDespatchIncomeExpenseDeleteParameterDto();
                    parameter.Id = row.Id;
                    var response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatchIncomeExpenses.Delete, parameter);
                    if (!response.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, response);
                        return;
                    }
                    SharedForms.Loading.Close();
                }
                // After the row is removed, RefreshGridTMSDespatchExpenses is called so the grid
                // view and any derived display are rebuilt from the current data.
                gridViewTMSDespatchExpenses.DeleteRow(gridViewTMSDespatchExpenses.FocusedRowHandle);
                RefreshGridTMSDespatchExpenses();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void BtneditExpense_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The focused row is cast to the income/expense DTO and passed to ShowExpenseForm
                // together with its Id. If no row is focused, the property access throws and the
                // catch shows the exception text.
                var tmsDespatchIncomeExpense = (TMSDespatchIncomeExpenseSelectDto)gridViewTMSDespatchExpenses.GetFocusedRow();
                ShowExpenseForm(tmsDespatchIncomeExpense.Id, tmsDespatchIncomeExpense);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private async void Btndel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show(InformationMessage.RowWillBeDeleted + Environment.NewLine + InformationMessage.DoYouApprove, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                // Incomes follow the same delete rule as expenses and share the same delete route
                // and parameter DTO. Only the grid and the refresh call differ.
                var row = (TMSDespatchIncomeExpenseSelectDto)gridViewTMSDespatchIncomes.GetFocusedRow();
                if (row.Id > 0)
                {
                    SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                    var parameter = new TMSDespatchIncomeExpenseDeleteParameterDto();
                    parameter.Id = row.Id;
                    var response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatchIncomeExpenses.Delete, parameter);
                    if (!response.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, response.Message);
                        return;
                    }
                    SharedForms.Loading.Close();
                }
                gridViewTMSDespatchIncomes.DeleteRow(gridViewTMSDespatchIncomes.FocusedRowHandle);
                RefreshGridTMSDespatchIncomes();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btnedit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Opens the income form for the focused row, passing its Id, the row itself and
                // false as the third argument of ShowIncomeForm.
                var tmsDespatchIncomeExpense = (TMSDespatchIncomeExpenseSelectDto)gridViewTMSDespatchIncomes.GetFocusedRow();
                ShowIncomeForm(tmsDespatchIncomeExpense.Id, tmsDespatchIncomeExpense, false);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private async void frm_241_SeferDetay_Load(object sender, EventArgs e)
        {
            try
            {
                // Each of the six KM spin editors gets the same setup: the n0 display and edit
                // formats, a non-float value and an n0 mask, so it shows and accepts whole numbers
                // with group separators and no decimals.
                spinFreeTimeStartingKM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                spinFreeTimeStartingKM.Properties.DisplayFormat.FormatString = "n0";
                spinFreeTimeStartingKM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                spinFreeTimeStartingKM.Properties.EditFormat.FormatString = "n0";
                spinFreeTimeStartingKM.Properties.IsFloatValue = false;
                spinFreeTimeStartingKM.Properties.Mask.EditMask = "n0";

                spinStartingKM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                spinStartingKM.Properties.DisplayFormat.FormatString = "n0";
                spinStartingKM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                spinStartingKM.Properties.EditFormat.FormatString = "n0";
                spinStartingKM.Properties.IsFloatValue = false;
                spinStartingKM.Properties.Mask.EditMask = "n0";

                spinFinishKM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                spinFinishKM.Properties.DisplayFormat.FormatString = "n0";
                spinFinishKM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                spinFinishKM.Properties.EditFormat.FormatString = "n0";
                spinFinishKM.Properties.IsFloatValue = false;
                spinFinishKM.Properties.Mask.EditMask = "n0";

                spinFreeTimeFinishKM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                spinFreeTimeFinishKM.Properties.DisplayFormat.FormatString = "n0";
                spinFreeTimeFinishKM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                spinFreeTimeFinishKM.Properties.EditFormat.FormatString = "n0";
                spinFreeTimeFinishKM.Properties.IsFloatValue = false;
                spinFreeTimeFinishKM.Properties.Mask.EditMask = "n0";

                spinInterruptingKM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                spinInterruptingKM.Properties.DisplayFormat.FormatString = "n0";
                spinInterruptingKM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                spinInterruptingKM.Properties.EditFormat.FormatString = "n0";
                spinInterruptingKM.Properties.IsFloatValue = false;
                spinInterruptingKM.Properties.Mask.EditMask = "n0";

                spinFreeTimeInterruptingKM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                spinFreeTimeInterruptingKM.Properties.DisplayFormat.FormatString = "n0";
                spinFreeTimeInterruptingKM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                spinFreeTimeInterruptingKM.Properties.EditFormat.FormatString = "n0";
                spinFreeTimeInterruptingKM.Properties.IsFloatValue = false;
                spinFreeTimeInterruptingKM.Properties.Mask.EditMask = "n0";

                // The QR dock panel starts hidden when the form loads.
                dckqr.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                // These three vehicle working types are added to _vehicleWorkingTypes every time
                // the form loads.
                _vehicleWorkingTypes.Add(VehicleWorkingTypesEnum.IndividualCarrier);
                _vehicleWorkingTypes.Add(VehicleWorkingTypesEnum.ProviderToTransportationCompany);
                _vehicleWorkingTypes.Add(VehicleWorkingTypesEnum.VehicleDependant);

                // The design buttons are shown only when the session's user code is exactly ADMIN,
                // and they are never hidden here for other users.
                if (TeldaRia.Utilities.Oturum.o.session.userkod == "ADMIN")
                {
                    this.btnDesign.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.btnDesignYuklemeEvrak.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }

                // This reads _GelirEkleme, so it depends on SetParameters having already set that
                // field. It also overrides the btnAddIncomev2 visibility that SetParameters gave.
                if (_GelirEkleme)
                {
                    btnAddIncomev2.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    btnAddIncomev2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                // Enum.GetValues returns the statuses in ascending value order. Every status below
                // FullLoadFreight is skipped, so _dataOrderStatus holds only FullLoadFreight and
                // the later values, keyed by their integer value with the enum description as
                // text.
                foreach (TMSOrderStatus statu in Enum.GetValues(typeof(TMSOrderStatus)))
                {
                    if (statu < TMSOrderStatus.FullLoadFreight)
                        continue;
                    _dataOrderStatus.Add((int)statu, Tools.GetEnumDescription(statu));
                }
                // The status combo is filled with every TMSOrderStatus value, unlike
                // _dataOrderStatus, which leaves out the statuses below FullLoadFreight.
                cmbDespatchStatu.Properties.Items.AddEnum<TMSOrderStatus>();
                // A trip id above zero means an existing trip is being opened. It is awaited so
                // _upsertModel is filled before the print-number check below reads it.
                if (_tmsDespatchId > 0)
                {
                    await GetById();

                }

                // A print number above zero locks the account, vehicle, driver, reference and
                // waybill inputs through DisableFields.
                if (Tools.Tamsayi(_upsertModel.PrintNumber) > 0)
                {
                    DisableFields();
                }

                // When the supplier/driver/plate parameter is off, the supplier, vehicle and
                // driver fields are locked even for unprinted trips.
                if (Tools.getbool(_seferDetayindaTedarikciSoforPlakaBilgileri) == false)
                {
                    DisableFieldsTedarikciSoforPlakaBilgileri();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Locks the same nine account, vehicle, driver and reference inputs as
        /// DisableFieldsTedarikciSoforPlakaBilgileri. It also locks the waybill number, waybill
        /// reference and quantity inputs, plus the trip-change and e-waybill-to-selected-row
        /// buttons. Nothing in this code enables them again.
        /// </summary>
        private void DisableFields()
        {
            txtCurrentAccount.Enabled = false;
            txtCurrentAccountTitle.Enabled = false;
            txtVehicle.Enabled = false;
            txtTrailer.Enabled = false;
            txtDriver.Enabled = false;
            txtDriverFullTitle.Enabled = false;
            txtPhoneNumber.Enabled = false;
            txtReferenceNumber.Enabled = false;
            txtReferenceTitle.Enabled = false;
            txtWayBillNo.Enabled = false;
            txtWayBillNoReferans.Enabled = false;
            clcWayBillOuantity.Enabled = false;
            btnSeferDegistir.Enabled = false;
            btnSeciliSatiraEirsaliyeEkle.Enabled = false;
        }
        /// <summary>
        /// This is a subset of DisableFields that leaves the waybill inputs and both buttons
        /// untouched.
        /// </summary>
        private void DisableFieldsTedarikciSoforPlakaBilgileri()
        {
            txtCurrentAccount.Enabled = false;
            txtCurrentAccountTitle.Enabled = false;
            txtVehicle.Enabled = false;
            txtTrailer.Enabled = false;
            txtDriver.Enabled = false;
            txtDriverFullTitle.Enabled = false;
            txtPhoneNumber.Enabled = false;
            txtReferenceNumber.Enabled = false;
            txtReferenceTitle.Enabled = false;
        }

        private async Task GetById()
        {
            try
            {
                // A failed response shows its message and returns before SetDataRow, so the form
                // keeps whatever values it had before.
                var response = await ApiHelper.GetByIdAsync(ApiRoutes.TMSDespatches.GetById, _tmsDespatchId);
                if (!response.Success)
                {
                    _tl.ShowErrorMessage(this, this.Text, response.Message);
                    return;
                }
                // On success the response message carries the JSON of a DataResult wrapper, and
                // only its Data part, the trip DTO, is passed on to SetDataRow.
                var data = JsonConvert.DeserializeObject<DataResult<TMSDespatchSelectDto>>(response.Message).Data;

                SetDataRow(data);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
    }
}
