/*
 * Runs a multi-page wizard that builds and saves a project record. On Load it fetches department
 * and unit-name data and fills the lookups, then preselects a stock when _selectedStockId is set.
 * Next and Back delegate to NextPage/PreviosPage and then refresh the tab labels;
 * ValidationControl checks the controls of one page at a time. Edit-value handlers cascade resets
 * between dependent fields: department to order type to supplier to currency, and KDV to the ÖTV
 * fields. btnSave_Click copies every field into a ProjectAddViewModel, calls _mdl.Add, and on
 * success locks the wizard and shows the generated project code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaNix.Valtavo.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using BririLix.Sistem;
using Reel.Entities.ViewModels.DepartmentViewModels;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using ReelClassLibrary.ORTAK.ENUM;
using DevExpress.XtraPdfViewer.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm435Add : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The index picks which page's controls get an IsNotBlank rule and are checked. Indexes 0
        /// to 5 each have a group; any other value leaves the list empty and returns true. Rules
        /// are set again on every call, so a page checked twice gets fresh rule objects.
        /// </summary>
        private bool ValidationControl(int index)
        {
            // Holds only the controls validated in this call, so rules left on controls of other
            // pages are not checked here.
            List<Control> controlList = new List<Control>();

            if (index == 0)
            {

                ConditionValidationRule emptyControl = new ConditionValidationRule()
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Grup Kodu Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };

                dxValidationProvider.SetValidationRule(gridLookUpDepartment, emptyControl);
                controlList.Add(gridLookUpDepartment);

                ConditionValidationRule emptyControl2 = new ConditionValidationRule()
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Grup Adı Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };

                dxValidationProvider.SetValidationRule(txtDepartmentName, emptyControl2);
                controlList.Add(txtDepartmentName);

                ConditionValidationRule emptyControl3 = new ConditionValidationRule()
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Müşteri Cari Kodu Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };

                dxValidationProvider.SetValidationRule(txtMusteriCariKod, emptyControl3);
                controlList.Add(txtMusteriCariKod);

                ConditionValidationRule emptyControl4 = new ConditionValidationRule()
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Müşteri Cari Adı Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };

                dxValidationProvider.SetValidationRule(txtMusteriCariUnvan, emptyControl4);
                controlList.Add(txtMusteriCariUnvan);
            }
            if (index == 1)
            {
                ConditionValidationRule emptyControl5 = new ConditionValidationRule()
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Siparis Tipi Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };

                dxValidationProvider.SetValidationRule(cmbOrderType, emptyControl5);
                controlList.Add(cmbOrderType);

                ConditionValidationRule emptyControl6 = new ConditionValidationRule()
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Siparis Tipi Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };

                dxValidationProvider.SetValidationRule(gridLookUpTedarikciUnvan, emptyControl6);
                controlList.Add(gridLookUpTedarikciUnvan);

                ConditionValidationRule emptyControl7 = new ConditionValidationRule()
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Siparis Tipi Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };

                dxValidationProvider.SetValidationRule(txtTedarikciCariKod, emptyControl7);
                controlList.Add(txtTedarikciCariKod);

                ConditionValidationRule emptyControl8 = new ConditionValidationRule()
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Siparis Tipi Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };

                dxValidationProvider.SetValidationRule(cmbDoviz, emptyControl8);
                controlList.Add(cmbDoviz);
            }
            if (index == 2)
            {
                ConditionValidationRule emptyControl9 = new ConditionValidationRule()
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Stok Kodu Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };

                dxValidationProvider.SetValidationRule(gridLookUpStockCode, emptyControl9);
                controlList.Add(gridLookUpStockCode);

                ConditionValidationRule emptyControl10 = new ConditionValidationRule()
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Stok Adı Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };

                dxValidationProvider.SetValidationRule(txtStockName, emptyControl10);
                controlList.Add(txtStockName);
            }
            if (index == 3)
            {
                ConditionValidationRule emptyControl11 = new ConditionValidationRule()
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Ürün Adı Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };

                dxValidationProvider.SetValidationRule(txtUrunAdi, emptyControl11);
                controlList.Add(txtUrunAdi);

                ConditionValidationRule emptyControl12 = new ConditionValidationRule()
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Proje Adı Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };

                dxValidationProvider.SetValidationRule(txtName, emptyControl12);
                controlList.Add(txtName);
            }
            if (index == 4)
            {
                ConditionValidationRule emptyControl13 = new ConditionValidationRule()
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "KDV Oranı Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };

                dxValidationProvider.SetValidationRule(lookUpKDV, emptyControl13);
                controlList.Add(lookUpKDV);

                // GTIP code is required only when the order-type combo is on its second entry
                // (SelectedIndex 1); for any other selection the field is not checked.
                if (cmbOrderType.SelectedIndex == 1)
                {
                    ConditionValidationRule emptyControl14 = new ConditionValidationRule()
                    {
                        ConditionOperator = ConditionOperator.IsNotBlank,
                        ErrorText = "GTIP Kodu Alanını Doldurunuz.",
                        ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                    };

                    dxValidationProvider.SetValidationRule(txtGtipKodu, emptyControl14);
                    controlList.Add(txtGtipKodu);
                }
            }
            if (index == 5)
            {
                ConditionValidationRule emptyControl17 = new ConditionValidationRule()
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "ÖTV Uygulama Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };

                dxValidationProvider.SetValidationRule(cmbOtvUygulama, emptyControl17);
                controlList.Add(cmbOtvUygulama);

                // Convert.ToInt32 turns a null EditValue into 0, so a blank combo is compared here
                // as enum value 0. The blank combo is still reported by its own IsNotBlank rule
                // above.
                OTVUygulamaTipleri ot = (OTVUygulamaTipleri)Convert.ToInt32(cmbOtvUygulama.EditValue);

                // For any application type other than Yok, the amount/rate and the list number
                // also become required.
                if (ot != OTVUygulamaTipleri.Yok)
                {
                    ConditionValidationRule emptyControl18 = new ConditionValidationRule()
                    {
                        ConditionOperator = ConditionOperator.IsNotBlank,
                        ErrorText = "ÖTV Tutar/Oran Alanını Doldurunuz.",
                        ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                    };

                    dxValidationProvider.SetValidationRule(clcOtvTutarOran, emptyControl18);
                    controlList.Add(clcOtvTutarOran);


                    ConditionValidationRule emptyControl19 = new ConditionValidationRule()
                    {
                        ConditionOperator = ConditionOperator.IsNotBlank,
                        ErrorText = "ÖTV Liste No Alanını Doldurunuz.",
                        ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                    };

                    dxValidationProvider.SetValidationRule(cmbOtvListeno, emptyControl19);
                    controlList.Add(cmbOtvListeno);
                }
            }

            // The loop keeps going after a failure, so every blank control gets its error mark,
            // and focus ends on the last failing control in list order. For example, on page 0
            // with the department and the customer title both blank, both are flagged and focus
            // lands on txtMusteriCariUnvan.
            bool result = true;
            foreach (var item in controlList)
            {
                var val = dxValidationProvider.Validate(item);
                if (!val)
                {
                    result = false;
                    item.Focus();
                }
            }
            return result;
        }

        /// <summary>
        /// SetParameters runs first, then the department and unit-name lists are fetched. A failed
        /// fetch shows a warning, but Data is still assigned and loading goes on to the Load*
        /// calls. Any exception is shown as a warning instead of closing the form.
        /// </summary>
        private void frm435Add_Load(object sender, EventArgs e)
        {
            try
            {
                SetParameters();

                //Departman Form gerekli veriler çekiliyor
                var departmanlardata = _mdlDepartment.GetAllGridLookupViewModel();
                if (!departmanlardata.Success)
                {
                    _tl.ShowWarningMessage(this, Text, departmanlardata.Message);
                }
                _dataDepartments = new List<DepartmentGridLookupViewModel>();
                // _dataDepartments takes whatever Data the result carries, including when Success
                // was false.
                _dataDepartments = departmanlardata.Data;

                var stockUnintNames = _mdl.GetAllUnitNames();
                if (!stockUnintNames.Success)
                {
                    _tl.ShowWarningMessage(this, Text, stockUnintNames.Message);
                }
                _unitNames = stockUnintNames.Data;

                LoadDepartments();
                LoadCategories();
                LoadStocks();
                LoadProjectTags();

                // The preselection comes after LoadStocks. Setting EditValue raises
                // gridLookUpStockCode_EditValueChanged, which fills the name fields and loads the
                // stock info.
                if (_selectedStockId > 0)
                {
                    gridLookUpStockCode.EditValue = _selectedStockId;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowWarningMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Labels are refreshed after the page change so they reflect the page just reached.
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
        /// Department and stock are checked as selected rows, not just as edit values. The save
        /// button is disabled while Add runs. On success the navigation is hidden and only the
        /// purchase-price button stays.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                #region                 Control

                // GetSelectedDataRow yields null when no row matches, and the cast passes that
                // null through to the check below.
                DepartmentGridLookupViewModel selectedDepartment = (DepartmentGridLookupViewModel)gridLookUpDepartment.GetSelectedDataRow();

                if (selectedDepartment == null)
                {
                    _tl.ShowWarningMessage(this, Text, "Departman Seçiniz!");
                    gridLookUpDepartment.Focus();
                    return;
                }
                #endregion

                StockHDFGridLookupViewModel selectedStockViewModel = (StockHDFGridLookupViewModel)gridLookUpStockCode.GetSelectedDataRow();

                if (selectedStockViewModel == null)
                {
                    _tl.ShowWarningMessage(this, Text, "Ürün Seçiniz!");
                    gridLookUpStockCode.Focus();
                    return;
                }



                SharedForms.Loading.Show(Oturum.o, this);
                // Disabling the button blocks a second click from submitting the same project;
                // each failure path below turns it back on.
                btnSave.Enabled = false;
                mdl435.ProjectAddViewModel p = new mdl435.ProjectAddViewModel();

                p.DepartmanKodu = selectedDepartment.Code;
                // The accounting group code comes from _valtavoDepartmentInfo, which
                // GetValtavoDepartmentInfo refreshes whenever the department changes.
                p.MuhasebeGrupKodu = _valtavoDepartmentInfo.MuhasebeGrupKodu;
                p.MusteriKodu = txtMusteriCariKod.Text;
                // Order type and currency are stored as combo indices, so the order of items in
                // those combos is what gets saved.
                p.SiparisTipi = cmbOrderType.SelectedIndex;
                p.TedarikciKodu = txtTedarikciCariKod.Text;
                p.DovizNo = cmbDoviz.SelectedIndex;
                p.ProjectTagName = lookUpProjectTag.EditValue.getstring();
                p.StockId = selectedStockViewModel.Id;
                p.StockCode = selectedStockViewModel.Code;
                p.StockName = selectedStockViewModel.Name;
                p.ProjectName = txtName.Text;
                p.SupplierStockName = txtSupplierStockName.Text;
                p.SupplierModelNo = txtSupplierModelNo.Text;
                p.CustomerStockCode = txtCustomerStockCode.Text;
                p.CustomerStockName = txtCustomerStockName.Text;
                p.VergiPointer = lookUpKDV.EditValue.Tamsayi();
                p.GTIPKodu = txtGtipKodu.Text;
                // These are unboxing casts. A null EditValue, or a value not boxed as that enum,
                // throws and lands in the catch below, which turns save back on.
                p.OtvUygulama = (OTVUygulamaTipleri)cmbOtvUygulama.EditValue;
                p.OtvOranTutar = clcOtvTutarOran.Value.getdeci();
                p.OtvListeNo = (OTVListeNo)cmbOtvListeno.EditValue;
                // Unit rows come from _stokBirimleri, which this method fills from no control.
                p.StokBirimleri = _stokBirimleri;

                var addData = _mdl.Add(p);

                if (!addData.Success)
                {
                    _tl.ShowWarningMessage(this, Text, addData.Message);
                    btnSave.Enabled = true;
                    return;
                }

                // The new project id is kept in _projectId, and the whole returned data object is
                // kept in the preview box's Tag for later use.
                _projectId = addData.Data.ProjectId;

                _tl.ShowAddMessage(this, Text, MessageIcons.SuccessMessage);
                txtProjectCodePreview.Text = addData.Data.ProjectCode;
                txtProjectCodePreview.Tag = addData.Data;
                // With back, save and next hidden, the saved project can't be submitted again from
                // this wizard.
                btnBack.Visible = false;
                btnSave.Visible = false;
                btnNext.Visible = false;
                btnAlisFiyatlariGit.Visible = true;
            }
            catch (Exception ex)
            {
                btnSave.Enabled = true;
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }

        }

        /// <summary>
        /// Copies the selected department's name, then reloads the department info and clears the
        /// order type. If EditValue matches no row, selectedData is null and the resulting
        /// exception is shown as an error.
        /// </summary>
        private void gridLookUpDepartment_EditValueChanged(object sender, EventArgs e)
        {

            try
            {

                if (gridLookUpDepartment.EditValue != null)
                {
                    var selectedData = (DepartmentGridLookupViewModel)gridLookUpDepartment.GetSelectedDataRow();

                    txtDepartmentName.Text = selectedData.Name;
                }
                else
                {
                    txtDepartmentName.Text = string.Empty;
                }

                GetValtavoDepartmentInfo();
                // Clearing the index raises cmbOrderType_SelectedIndexChanged when the index
                // actually changes. That clears the supplier and rebuilds its list for the new
                // department.
                cmbOrderType.SelectedIndex = -1;

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }

        }
        /// <summary>
        /// A cleared order type also clears the chosen supplier. The supplier list is rebuilt in
        /// every case, so it follows the current order type.
        /// </summary>
        private void cmbOrderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOrderType.SelectedIndex < 0)
            {
                gridLookUpTedarikciUnvan.EditValue = null;
            }
            SetTedarikciListesi();
        }

        /// <summary>
        /// With no category chosen, the tree opens fully collapsed instead of keeping any earlier
        /// expansion.
        /// </summary>
        private void treeListCategoryList_Popup(object sender, EventArgs e)
        {
            if (treeListCategoryList.EditValue == null)
            {
                treeListCategoryList.Properties.TreeList.CollapseAll();
            }
        }

        /// <summary>
        /// Choosing a supplier copies its account code and clears the currency, then moves focus to
        /// the currency combo so a currency is picked for this supplier. Clearing the supplier
        /// empties the code and currency too.
        /// </summary>
        private void gridLookUpTedarikciUnvan_EditValueChanged(object sender, EventArgs e)
        {
            try
            {

                if (gridLookUpTedarikciUnvan.EditValue != null)
                {
                    mdl435.TedarikciViewModel selectedData = (mdl435.TedarikciViewModel)gridLookUpTedarikciUnvan.GetSelectedDataRow();

                    txtTedarikciCariKod.Text = selectedData.CariKod;

                    cmbDoviz.SelectedIndex = -1;
                    cmbDoviz.Focus();
                }
                else
                {
                    txtTedarikciCariKod.Text = string.Empty;
                    cmbDoviz.SelectedIndex = -1;
                }

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private void treeListCategoryList_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The handler is async void, but the await sits inside the try, so a failure in
        /// GetStockInfoById is caught and shown rather than escaping the handler.
        /// </summary>
        private async void gridLookUpStockCode_EditValueChanged(object sender, EventArgs e)
        {
            try
            {

                if (gridLookUpStockCode.EditValue != null)
                {

                    var selectedData = (StockHDFGridLookupViewModel)gridLookUpStockCode.GetSelectedDataRow();

                    txtStockName.Text = selectedData.Name;
                    // The stock name is copied into both the stock-name box and the product-name
                    // box, which pages 2 and 3 validate separately.
                    txtUrunAdi.Text = selectedData.Name;

                    await GetStockInfoById(selectedData.Id);

                }
                else
                {
                    txtStockName.Text = string.Empty;
                    txtUrunAdi.Text = string.Empty;
                }

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Any KDV change resets the ÖTV application type and list number and locks the ÖTV inputs.
        /// Setting the application type to -1 raises its handler, which skips all work because the
        /// index is negative.
        /// </summary>
        private void lookUpKDV_EditValueChanged(object sender, EventArgs e)
        {
            cmbOtvUygulama.SelectedIndex = -1;
            cmbOtvListeno.SelectedIndex = -1;
            cmbOtvListeno.ReadOnly = true;
            clcOtvTutarOran.ReadOnly = true;
        }

        /// <summary>
        /// Only a real selection (index 0 or above) changes the ÖTV inputs; a cleared combo leaves
        /// them as they are.
        /// </summary>
        private void cmbOtvUygulama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOtvUygulama.SelectedIndex >= 0)
            {
                // The combo index is cast straight to the enum, so the combo's item order must
                // match the enum's numeric values. ValidationControl reads EditValue for the same
                // check.
                OTVUygulamaTipleri ot = (OTVUygulamaTipleri)cmbOtvUygulama.SelectedIndex;

                if (ot == OTVUygulamaTipleri.Yok)
                {
                    // For Yok, the amount is cleared, the list number is set to its first entry,
                    // and both inputs are locked, so the page-5 rules for them are not applied.
                    clcOtvTutarOran.EditValue = null;
                    cmbOtvListeno.SelectedIndex = 0;
                    clcOtvTutarOran.ReadOnly = true;
                    cmbOtvListeno.ReadOnly = true;
                }
                else
                {
                    // For any other type, both inputs are unlocked and the list number is cleared,
                    // so it must be chosen again to pass validation.
                    clcOtvTutarOran.ReadOnly = false;
                    cmbOtvListeno.ReadOnly = false;
                    cmbOtvListeno.SelectedIndex = -1;
                }
            }
        }
    }
}
