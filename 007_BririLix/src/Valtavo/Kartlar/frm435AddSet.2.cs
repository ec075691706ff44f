/*
 * Runs a multi-page form that collects department, order, stock, display, KDV and ÖTV data and
 * saves them as one set through _mdl.AddSetV2. ValidationControl checks one page at a time by
 * attaching IsNotBlank rules to that page's controls on dxValidationProvider, with an extra check
 * on page 4 that the chosen KDV pointer is not below the largest VergiPointer in
 * _dataSubStockUnitsList. The Load handler fills the lookup data, and the EditValueChanged and
 * SelectedIndexChanged handlers cascade one choice into the next: department, then order type,
 * supplier list, supplier code and currency; or stock, then names, stock info and sub stocks; or
 * KDV, then ÖTV. Fields such as _valtavoDepartmentInfo, _stokBirimleri and _dataSubStockUnitsList
 * are filled along the way and read when the Save click builds the request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using ReelClassLibrary.ORTAK.ENUM;
using static ZallaNix.Valtavo.Kartlar.mdl435;
using TeldaRia;
using TeldaRia.Utilities;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm435AddSet : DevExpress.XtraEditors.XtraForm
    {
        #region Validation

        /// <summary>
        /// Returns true only when every required control of page index passes. Rules are set again
        /// on each call, so a rule always reflects the current state. An index outside 0–5 adds no
        /// controls, so the loop has nothing to check and the method returns true.
        /// </summary>
        private bool ValidationControl(int index)
        {
            // Only the controls in this list are validated below. A rule attached during an
            // earlier call for another page stays on the provider but is not checked here.
            List<Control> mustFillControls = new List<Control>();

            #region Departman Bilgileri

            // Page 0 requires the department lookup, its name box, and the customer code and title
            // boxes.
            if (index == 0)
            {
                #region Grup Kodu

                // IsNotBlank with ErrorType.Warning makes a failed control show a warning icon
                // next to it, which carries ErrorText.
                ConditionValidationRule departmentIdValidator = new ConditionValidationRule()
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Grup Kodu Alanını Doldurunuz.",
                    ErrorType = ErrorType.Warning
                };
                dxValidationProvider.SetValidationRule(gridLookUpDepartment, departmentIdValidator);
                mustFillControls.Add(gridLookUpDepartment);
                #endregion

                #region Grup Kodu

                ConditionValidationRule departmentNameValidator = new ConditionValidationRule()
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Grup Kodu Alanını Doldurunuz.",
                    ErrorType = ErrorType.Warning
                };
                dxValidationProvider.SetValidationRule(txtDepartmentName, departmentNameValidator);
                mustFillControls.Add(txtDepartmentName);
                #endregion

                #region Müsteri Cari Kodu

                ConditionValidationRule musteriCariKodValidator = new ConditionValidationRule()
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Grup Kodu Alanını Doldurunuz.",
                    ErrorType = ErrorType.Warning
                };
                dxValidationProvider.SetValidationRule(txtMusteriCariKod, musteriCariKodValidator);
                mustFillControls.Add(txtMusteriCariKod);
                #endregion

                #region Müsteri Cari Ünvanı

                ConditionValidationRule musteriCariUnvanValidator = new ConditionValidationRule()
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Grup Kodu Alanını Doldurunuz.",
                    ErrorType = ErrorType.Warning
                };
                dxValidationProvider.SetValidationRule(txtMusteriCariUnvan, musteriCariUnvanValidator);
                mustFillControls.Add(txtMusteriCariUnvan);
                #endregion
            }
            #endregion

            #region Sipariş Bilgileri

            // Page 1 requires the order type, the supplier lookup, the supplier code box and the
            // currency box.
            if (index == 1)
            {
                #region Sipariş Tipi

                ConditionValidationRule orderTypeValidator = new ConditionValidationRule() { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Siparis Tipi Alanını Doldurunuz.", ErrorType = ErrorType.Warning };
                dxValidationProvider.SetValidationRule(cmbOrderType, orderTypeValidator);
                mustFillControls.Add(cmbOrderType);
                #endregion

                #region Tedarikçi Cari Kodu

                ConditionValidationRule tedarikciCariKodValidator = new ConditionValidationRule() { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Siparis Tipi Alanını Doldurunuz.", ErrorType = ErrorType.Warning };
                dxValidationProvider.SetValidationRule(gridLookUpTedarikciUnvan, tedarikciCariKodValidator);
                mustFillControls.Add(gridLookUpTedarikciUnvan);
                #endregion

                #region Tedarikçi Cari Ünvanı

                ConditionValidationRule tedarikciCariUnvanValidator = new ConditionValidationRule() { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Siparis Tipi Alanını Doldurunuz.", ErrorType = ErrorType.Warning };
                dxValidationProvider.SetValidationRule(txtTedarikciCariKod, tedarikciCariUnvanValidator);
                mustFillControls.Add(txtTedarikciCariKod);
                #endregion

                #region Döviz Cins.

                ConditionValidationRule parabirimicinsValidator = new ConditionValidationRule() { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Siparis Tipi Alanını Doldurunuz.", ErrorType = ErrorType.Warning };
                dxValidationProvider.SetValidationRule(cmbDoviz, parabirimicinsValidator);
                mustFillControls.Add(cmbDoviz);
                #endregion
            }
            #endregion

            #region Stok Bilgileri

            // Page 2 requires the stock lookup and the stock name that its change handler copies
            // in.
            if (index == 2)
            {
                #region Stok Kodu

                ConditionValidationRule stockCodeValidator = new ConditionValidationRule() { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Stok Kodu Alanını Doldurunuz.", ErrorType = ErrorType.Warning };
                dxValidationProvider.SetValidationRule(gridLookUpStockCode, stockCodeValidator);
                mustFillControls.Add(gridLookUpStockCode);
                #endregion

                #region Stok Adı

                ConditionValidationRule stokAdıValidator = new ConditionValidationRule() { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Stok Adı Alanını Doldurunuz.", ErrorType = ErrorType.Warning };
                dxValidationProvider.SetValidationRule(txtStockName, stokAdıValidator);
                mustFillControls.Add(txtStockName);
                #endregion
            }
            #endregion

            #region Görünüm Bilgileri

            // Page 3 requires the product name and txtName, which the save step sends as
            // ProjectName.
            if (index == 3)
            {
                #region Ürün Adı

                ConditionValidationRule urunAdiValidator = new ConditionValidationRule() { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Ürün Adı Alanını Doldurunuz.", ErrorType = ErrorType.Warning };
                dxValidationProvider.SetValidationRule(txtUrunAdi, urunAdiValidator);
                mustFillControls.Add(txtUrunAdi);
                #endregion

                #region Proje Adı

                ConditionValidationRule projeAdiValidator = new ConditionValidationRule() { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Proje Adı Alanını Doldurunuz.", ErrorType = ErrorType.Warning };
                dxValidationProvider.SetValidationRule(txtName, projeAdiValidator);
                mustFillControls.Add(txtName);
                #endregion

            }
            #endregion

            #region KDV Bilgileri

            // Page 4 requires a KDV choice. Its comparison against the sub stock units runs after
            // the common loop, and only if this check passed.
            if (index == 4)
            {
                #region KDV Oranı

                ConditionValidationRule projeAdiValidator = new ConditionValidationRule() { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "KDV Oranı Alanını Doldurunuz.", ErrorType = ErrorType.Warning };
                dxValidationProvider.SetValidationRule(lookUpKDV, projeAdiValidator);
                mustFillControls.Add(lookUpKDV);

                #endregion
            }
            #endregion

            #region ÖTV Bilgileri

            // Page 5 always requires the ÖTV application type. Amount/rate and list number become
            // required only for some types.
            if (index == 5)
            {
                #region ÖTV Uygulama

                ConditionValidationRule projeAdiValidator = new ConditionValidationRule() { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "ÖTV Uygulama Alanını Doldurunuz.", ErrorType = ErrorType.Warning };
                dxValidationProvider.SetValidationRule(cmbOtvUygulama, projeAdiValidator);
                mustFillControls.Add(cmbOtvUygulama);

                // A null EditValue falls back to the enum default, which has the value 0. This
                // keeps the cast from running on null.
                var otvUygulamaText = cmbOtvUygulama.EditValue != null ? (OTVUygulamaTipleri)cmbOtvUygulama.EditValue : default(OTVUygulamaTipleri);

                // A nonzero application type also makes clcOtvTutarOran and cmbOtvListeno
                // mandatory. With type 0, only cmbOtvUygulama is in the list, so those two are not
                // validated even if they kept a rule from an earlier call.
                if (cmbOtvUygulama.EditValue != null && (int)otvUygulamaText != 0)
                {
                    #region ÖTV TUTAR / ORAN

                    ConditionValidationRule clcOtvTutarOranValidator = new ConditionValidationRule() { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "ÖTV Tutar/Oran Alanını Doldurunuz.", ErrorType = ErrorType.Warning };
                    dxValidationProvider.SetValidationRule(clcOtvTutarOran, clcOtvTutarOranValidator);
                    mustFillControls.Add(clcOtvTutarOran);

                    #endregion

                    #region ÖTV LİSTE NO

                    ConditionValidationRule cmbOtvListenoValidator = new ConditionValidationRule() { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "ÖTV Liste No Alanını Doldurunuz.", ErrorType = ErrorType.Warning };
                    dxValidationProvider.SetValidationRule(cmbOtvListeno, cmbOtvListenoValidator);
                    mustFillControls.Add(cmbOtvListeno);

                    #endregion

                }

                #endregion
            }
            #endregion

            // Starts true and can only turn false, so a single failing control decides the result.
            bool succedded = true;

            // The loop does not stop at the first failure. Every invalid control gets its own
            // warning, and the focus ends on the last invalid control in list order.
            foreach (Control control in mustFillControls)
            {
                bool isValid = dxValidationProvider.Validate(control);

                if (!isValid)
                {
                    succedded = false;
                    control.Focus();
                }
            }

            // Runs only on page 4 after the required-field pass. For example, if the sub stock
            // units have VergiPointer values 1 and 3 and the user picks 2, then 2 < 3 shows the
            // error and returns false, so the user stays on the page.
            if (index == 4 & succedded)
            {
                // A null KDV value fails here with no message of its own.
                if (lookUpKDV.EditValue == null)
                    return false;

                int vergipointer = Convert.ToInt32(lookUpKDV.EditValue);
                // With no sub stock units loaded, any KDV choice is accepted.
                if (_dataSubStockUnitsList != null && _dataSubStockUnitsList.Any())
                {
                    int MaxVergi = _dataSubStockUnitsList.Max(x => x.VergiPointer);

                    if (vergipointer < MaxVergi)
                    {
                        _tl.ShowErrorMessage(this, this.Text,
                            "KDV oranı seçimi, en büyük alt ürün kartı KDV oranı seçiminden küçük olamaz.");
                        lookUpKDV.Focus();
                        succedded = false;
                    }
                }
            }

            return succedded;
        }

        #endregion Validation

        /// <summary>
        /// The load order matters: SetParameters runs first, then department and unit data are
        /// fetched into fields, and only then do the Load* helpers fill the controls. Any exception
        /// is shown as a warning and the form stays open.
        /// </summary>
        private void frm435AddSet_Load(object sender, EventArgs e)
        {
            try
            {
                SetParameters();

                var departmentsResult = _mdlDepartment.GetAllGridLookupViewModel();

                // A failed result only shows its message. Its Data is still stored below, so the
                // lookups may receive whatever the failed result carried.
                if (!departmentsResult.Success)
                    _tl.ShowWarningMessage(this, this.Text, departmentsResult.Message);

                // The empty list made here is replaced on the next line by the result's Data.
                _dataDepartments = new List<Reel.Entities.ViewModels.DepartmentViewModels.DepartmentGridLookupViewModel>();
                _dataDepartments = departmentsResult.Data;

                var unitNamesResult = _mdl.GetAllUnitNames();
                if (!unitNamesResult.Success)
                    _tl.ShowWarningMessage(this, this.Text, unitNamesResult.Message);

                _unitNames = unitNamesResult.Data;

                LoadDepartments();

                LoadStocks();

                LoadProjectTags();

                // A positive _selectedStockId preselects that stock in the lookup. Zero or a
                // negative value leaves the lookup empty.
                if (_selectedStockId > 0)
                {
                    gridLookUpStockCode.EditValue = _selectedStockId;
                }
            }
            catch (Exception err)
            {
                _tl.ShowWarningMessage(this, this.Text, err.ToString());
            }
        }

        /// <summary>
        /// Page changes go through NextPage and PreviosPage. The tab labels are refreshed after
        /// each move so they match the new page.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            NextPage();
            UpdateTabLabels();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            PreviosPage();
            UpdateTabLabels();
        }

        /// <summary>
        /// Stops early with a warning and focus if either the department row or the stock row is
        /// missing. Otherwise it builds a SetProjectCreateRequest from the controls and the loaded
        /// lists, then sends it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                #region Control and Mapping

                // GetSelectedDataRow returns the object bound to the selected row, so the cast
                // gives access to Code and Name directly.
                var department = (Reel.Entities.ViewModels.DepartmentViewModels.DepartmentGridLookupViewModel)gridLookUpDepartment.GetSelectedDataRow();

                if (department == null)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Departman Seçiniz!");
                    gridLookUpDepartment.Focus();
                    return;
                }

                var stock = (Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockHDFGridLookupViewModel)gridLookUpStockCode.GetSelectedDataRow();

                if (stock == null)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Ürün Seçiniz!");
                    gridLookUpStockCode.Focus();
                    return;
                }

                #endregion
                BririLix.SharedForms.Loading.Show(Oturum.o, this);

                // The button stays disabled while the request runs. The failure paths and the
                // catch block turn it back on; the success path hides it instead.
                btnSave.Enabled = false;
                // SiparisTipi and DovizNo take each combo's SelectedIndex, which is a position in
                // the list and -1 when nothing is chosen, not a stored code. MuhasebeGrupKodu
                // comes from _valtavoDepartmentInfo, which the department change handler fills.
                SetProjectCreateRequest modelCreateInfo = new SetProjectCreateRequest()
                {
                    DepartmanKodu = department.Code,
                    MuhasebeGrupKodu = _valtavoDepartmentInfo.MuhasebeGrupKodu,
                    MusteriKodu = txtMusteriCariKod.Text,
                    SiparisTipi = cmbOrderType.SelectedIndex,
                    TedarikciKodu = txtTedarikciCariKod.Text,
                    DovizNo = cmbDoviz.SelectedIndex,
                    ProjectTagName = lookUpProjectTag.EditValue.getstring(),
                    StockId = stock.Id,
                    StockCode = stock.Code,
                    StockName = stock.Name,
                    ProjectName = txtName.Text,
                    SupplierStockName = txtSupplierStockName.Text,
                    SupplierModelNo = txtSupplierModelNo.Text,
                    CustomerStockCode = txtCustomerStockCode.Text,
                    CustomerStockName = txtCustomerStockName.Text,
                    VergiPointer = lookUpKDV.EditValue.Tamsayi(),
                    GTIPKodu = txtGtipKodu.Text,
                    OtvUygulama = (OTVUygulamaTipleri)cmbOtvUygulama.EditValue,
                    OtvOranTutar = clcOtvTutarOran.Value.getdeci(),
                    OtvListeNo = (OTVListeNo)(cmbOtvListeno.EditValue),
                    StokBirimleri = _stokBirimleri,
                    SubStockUnits = _dataSubStockUnitsList

                };

                // When Success is true, the result's Data carries the new ProjectCode.
                var createResult = _mdl.AddSetV2(modelCreateInfo);

                if (!createResult.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, createResult.Message);
                    btnSave.Enabled = true;
                    return;
                }

                // On success the new code is shown in the preview box and the whole result object
                // is kept in its Tag. Back, Save and Next are then hidden, so the saved wizard
                // cannot be moved or submitted again.
                _tl.ShowAddMessage(this, this.Text, 0);
                txtProjectCodePreview.Text = createResult.Data.ProjectCode;
                txtProjectCodePreview.Tag = createResult.Data;
                btnBack.Visible = false;
                btnSave.Visible = false;
                btnNext.Visible = false;
            }
            catch (Exception err)
            {
                btnSave.Enabled = true;
                _tl.ShowErrorMessage(this, this.Text, err.ToString());
            }
        }

        /// <summary>
        /// A new department fills the name box, records its id and reloads the department info used
        /// at save time. It also clears the order type, so the order choices start over for this
        /// department. When the lookup is cleared, the name is emptied but _selectedDepartmentId
        /// keeps its last value.
        /// </summary>
        private void gridLookUpDepartment_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridLookUpDepartment.EditValue != null)
                {
                    var department = (Reel.Entities.ViewModels.DepartmentViewModels.DepartmentGridLookupViewModel)gridLookUpDepartment.GetSelectedDataRow();

                    txtDepartmentName.Text = department.Name;

                    _selectedDepartmentId = (int)gridLookUpDepartment.EditValue;
                }
                else
                    txtDepartmentName.Text = string.Empty;

                GetValtavoDepartmentInfo();

                cmbOrderType.SelectedIndex = -1;
            }
            catch (Exception err)
            {
                _tl.ShowErrorMessage(this, this.Text, err.ToString());
            }
        }

        /// <summary>
        /// A cleared order type (index -1) also clears the supplier. The supplier list is rebuilt
        /// in every case, so it matches the current order type.
        /// </summary>
        private void cmbOrderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOrderType.SelectedIndex < 0)
                gridLookUpTedarikciUnvan.EditValue = null;

            SetTedarikciListesi();
        }

        /// <summary>
        /// Picking a supplier copies its CariKod into the code box, then clears the currency and
        /// focuses it, so the currency is chosen again for each supplier. Clearing the supplier
        /// empties the code and the currency.
        /// </summary>
        private void gridLookUpTedarikciUnvan_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridLookUpTedarikciUnvan.EditValue != null)
                {
                    var supplier = (TedarikciViewModel)gridLookUpTedarikciUnvan.GetSelectedDataRow();

                    txtTedarikciCariKod.Text = supplier.CariKod;

                    cmbDoviz.SelectedIndex = -1;
                    cmbDoviz.Focus();
                }
                else
                {
                    txtTedarikciCariKod.Text = string.Empty;
                    cmbDoviz.SelectedIndex = -1;
                }
            }
            catch (Exception err)
            {
                _tl.ShowErrorMessage(this, this.Text, err.ToString());
            }
        }

        /// <summary>
        /// The handler is async void, so the awaited GetStockInfoById sits inside the try and its
        /// exceptions reach the catch. LoadSubStocks runs only after that await has finished, using
        /// the stock's Code.
        /// </summary>
        private async void gridLookUpStockCode_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridLookUpStockCode.EditValue != null)
                {
                    var selectedData = (Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockHDFGridLookupViewModel)gridLookUpStockCode.GetSelectedDataRow();

                    // The stock name goes into both the stock name box and the product name box,
                    // which pages 2 and 3 each require.
                    txtStockName.Text = selectedData.Name;
                    txtUrunAdi.Text = selectedData.Name;
                    await GetStockInfoById(selectedData.Id);

                    LoadSubStocks(selectedData.Code);


                }
                else
                {
                    txtStockName.Text = string.Empty;
                    txtUrunAdi.Text = string.Empty;
                }
            }
            catch (Exception err)
            {
                _tl.ShowErrorMessage(this, this.Text, err.ToString());
            }
        }

        /// <summary>
        /// Gives early feedback on the same rule that ValidationControl(4) enforces. Here it only
        /// shows the message and keeps the chosen value; blocking happens on validation. A null
        /// value returns before anything below runs.
        /// </summary>
        private void lookUpKDV_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpKDV.EditValue == null) return;
            int vergipointer = Convert.ToInt32(lookUpKDV.EditValue);
            if (_dataSubStockUnitsList != null && _dataSubStockUnitsList.Any())
            {
                int MaxVergi = _dataSubStockUnitsList.Max(x => x.VergiPointer);

                if (vergipointer < MaxVergi)
                {
                    _tl.ShowErrorMessage(this, this.Text,
                        "KDV oranı seçimi, en büyük alt ürün kartı KDV oranı seçiminden küçük olamaz.");

                }
            }

            // Any KDV change clears both ÖTV selections and makes the list number and amount/rate
            // read-only, so the ÖTV page has to be filled in again after the KDV changes.
            cmbOtvUygulama.SelectedIndex = -1;
            cmbOtvListeno.SelectedIndex = -1;

            cmbOtvListeno.ReadOnly = true;
            clcOtvTutarOran.ReadOnly = true;
            
        }
    }
}
