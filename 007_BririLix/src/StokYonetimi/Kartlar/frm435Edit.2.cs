/*
 * Edits one existing project and stock-card record. The load handler fetches unit names and fills
 * the lookups, then calls GetById when _id is positive; GetById copies the record into the editors
 * and loads its stock units into _stokBirimleri. _stokBirimleri is shared by the units grid, the
 * carton button and the save handler, and ShowingEditor limits which cells each unit row may edit.
 * Change handlers chain together: order type refreshes the supplier list, supplier resets
 * currency, KDV resets the ÖTV editors, and the ÖTV type locks or unlocks rate and list. Saving
 * checks the fields, validates copies of the units, then writes them back through _mdl.Update.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Reel.Core.Utilities.Results;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.IxvaToViewModels.ProjectViewModels;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.SharedForms;
using ZallaNix.Valtavo.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BririLix.StokYonetimi.Kartlar
{
    public partial class frm435Edit : XtraForm
    {
        /// <summary>
        /// Fills the form from the record with id _id. Any exception is shown as a warning and the
        /// form stays open with whatever was filled before it.
        /// </summary>
        private void GetById()
        {
            try
            {
                IDataResult<ProjectEditViewModelHDF> result = _mdl.GetById(_id);
                // On failure the save button is re-enabled and nothing is copied into the editors.
                if (!result.Success)
                {
                    _tl.ShowWarningMessage(this, Text, result.Message);
                    btnSave.Enabled = true;
                    return;
                }

                _projectEdit = result.Data;

                txtProjectCode.Text = _projectEdit.ProjectCode;
                String Projeadi = _projectEdit.ProjectName.Replace(_projectEdit.StockName, String.Empty);
                txtProjectStockName.Text = _projectEdit.StockName;                
                txtProjectName.Text = Projeadi.Replace("-","").Trim();
                txtStockCode.Text = _projectEdit.StockCode;
                txtStockName.Text = _projectEdit.StockName;

                // An empty or null Description leaves the tag lookup blank instead of searching
                // for an empty key.
                if (String.IsNullOrEmpty(_projectEdit.Description))
                {
                    lookUpProjectTag.EditValue = null;
                }
                else
                {
                    lookUpProjectTag.EditValue = _projectEdit.Description;
                }

                txtDepartmentCode.Text = _projectEdit.DepartmentCode;
                txtDepartmentName.Text = _projectEdit.DepartmentName;
                txtMusteriCariKod.Text = _projectEdit.MusteriCariKodu;
                txtMusteriCariUnvan.Text = _projectEdit.MusteriCariUnvan;
                // Order matters here. Setting the order type runs
                // cmbOrderType_SelectedIndexChanged, and setting the supplier runs
                // gridLookUpTedarikciUnvan_EditValueChanged, which clears cmbDoviz. That is why
                // the currency is assigned after the supplier.
                cmbOrderType.SelectedIndex = _projectEdit.SiparisTipi;
                gridLookUpTedarikciUnvan.EditValue = _projectEdit.TedarikciCariKod;
                txtTedarikciCariKod.Text = _projectEdit.TedarikciCariKod;
                cmbDoviz.SelectedIndex = _projectEdit.DovizNo;
                txtSupplierStockName.Text = _projectEdit.SupplierStockName;
                txtSupplierModelNo.Text = _projectEdit.SupplierModelNo;
                txtCustomerStockCode.Text = _projectEdit.CustomerStockCode;
                txtCustomerStockName.Text = _projectEdit.CustomerStockName;
                // The ÖTV editors are assigned after lookUpKDV because lookUpKDV_EditValueChanged
                // clears them. The stored ints are cast to the enums the combo editors hold.
                lookUpKDV.EditValue = _projectEdit.VergiPointer;
                txtGtipKodu.Text = _projectEdit.GTIPKodu;
                cmbOtvUygulama.EditValue = (OTVUygulamaTipleri)_projectEdit.OtvUygulama;
                clcOtvTutarOran.EditValue = _projectEdit.OtvTutarOran;
                cmbOtvListeno.EditValue = (OTVListeNo)_projectEdit.OtvListeNo;

                // If the units can't be loaded, _stokBirimleri is left as it was and the grid is
                // not rebound.
                IDataResult<List<StockUnitEditViewModelHDF>> resultStokBirimleri = _mdl.GetStokBirimleriByStokKodu(_projectEdit.ErpStockId);
                if (resultStokBirimleri.Success)
                {
                    _stokBirimleri = resultStokBirimleri.Data;
                    string anaBirimAdi = string.Empty;
                    // Unit number 1 is the base unit. Every other unit except 5 gets a coefficient
                    // label in base units; for example, Katsayi 12 with base name "ADET" gives "12
                    // ADET". Without a unit 1 the name part is empty.
                    anaBirimAdi = _stokBirimleri.Where(x => x.BirimNo == 1).Select(x => x.BirimAdi).FirstOrDefault();
                    foreach (var item in _stokBirimleri)
                    {
                        if (item.BirimNo == 1 || item.BirimNo == 5)
                            continue;
                        item.KatsayiString = string.Format("{0} {1}", item.Katsayi, anaBirimAdi);
                    }

                    RefreshStokBirimler();
                }

                // Once orders exist for the record, its order type, supplier, currency and ÖTV
                // settings become read-only.
                if (_projectEdit.OrderExist)
                {
                    cmbOrderType.ReadOnly = true;
                    gridLookUpTedarikciUnvan.ReadOnly = true;
                    cmbDoviz.ReadOnly = true;
                    cmbOtvUygulama.ReadOnly = true;
                    clcOtvTutarOran.ReadOnly = true;
                    cmbOtvListeno.ReadOnly = true;
                }
            }
            catch (Exception exc)
            {
                _tl.ShowWarningMessage(this, Text, exc.ToString());
            }
        }

        /// <summary>
        /// Attaches a not-blank rule to each of ten editors and validates them. If any fail, it
        /// shows every failing rule's ErrorText, one per line, and returns false. The rules are
        /// replaced on each call.
        /// </summary>
        private bool ValidationControl()
        {
            bool sonuc = true;

            dxValidationProvider.SetValidationRule(cmbOrderType, new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Sipariş Tipi Alanını Doldurunuz.", ErrorType = ErrorType.Critical });
            dxValidationProvider.SetValidationRule(gridLookUpTedarikciUnvan, new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Tedarikçi Unvanı Alanını Doldurunuz.", ErrorType = ErrorType.Critical });
            dxValidationProvider.SetValidationRule(txtTedarikciCariKod, new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Tedarikçi Kod Alanını Doldurunuz.", ErrorType = ErrorType.Critical });
            dxValidationProvider.SetValidationRule(cmbDoviz, new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Döviz Cinsi Alanını Doldurunuz.", ErrorType = ErrorType.Critical });
            dxValidationProvider.SetValidationRule(txtSupplierStockName, new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Tedarikçi Stok Adı Alanını Doldurunuz.", ErrorType = ErrorType.Critical });
            dxValidationProvider.SetValidationRule(txtSupplierModelNo, new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Tedarikçi Model No Alanını Doldurunuz.", ErrorType = ErrorType.Critical });
            dxValidationProvider.SetValidationRule(txtCustomerStockCode, new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Müşteri Stok Kodu Alanını Doldurunuz.", ErrorType = ErrorType.Critical });
            dxValidationProvider.SetValidationRule(txtCustomerStockName, new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Müşteri Stok Adı Alanını Doldurunuz.", ErrorType = ErrorType.Critical });
            dxValidationProvider.SetValidationRule(lookUpKDV, new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Kdv Oranı Alanını Doldurunuz.", ErrorType = ErrorType.Critical });
            dxValidationProvider.SetValidationRule(cmbOtvUygulama, new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Ötv Uygulama Alanını Doldurunuz.", ErrorType = ErrorType.Critical });

            sonuc = dxValidationProvider.Validate();

            if (!sonuc)
            {
                StringBuilder mesaj = new StringBuilder();
                foreach (Control kontrol in dxValidationProvider.GetInvalidControls())
                {
                    mesaj.AppendLine(dxValidationProvider.GetValidationRule(kontrol).ErrorText);
                }

                if (mesaj.ToString().Length > 0)
                {
                    _tl.ShowWarningMessage(this, Text, mesaj.ToString());
                }
            }

            return sonuc;
        }

        #region Form Event
        /// <summary>
        /// Checks run in order and stop at the first failure. Each failure shows a warning and
        /// returns without saving.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the grid cell being edited so _stokBirimleri holds the typed value
                // before it is copied.
                gridViewUnits.PostEditor();
                if (cmbOrderType.SelectedIndex < 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Sipariş Tipi Seçiniz!");
                    cmbDoviz.Focus();
                    return;
                }

                if (String.IsNullOrEmpty(txtTedarikciCariKod.Text))
                {
                    _tl.ShowWarningMessage(this, Text, "Tedarikçi Seçiniz!");
                    gridLookUpTedarikciUnvan.Focus();
                    return;
                }

                if (cmbDoviz.SelectedIndex < 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Döviz Cinsi Seçiniz!");
                    cmbDoviz.Focus();
                    return;
                }

                // With order type index 1, an empty GTIP code blocks saving unless txtGtipKodu is
                // read-only.
                if (cmbOrderType.SelectedIndex == 1 && String.IsNullOrEmpty(txtGtipKodu.Text) && !txtGtipKodu.ReadOnly)
                {
                    _tl.ShowWarningMessage(this, Text, "Yurt Dışı Siparişlerde GTIP Kodu Zorunlu!");
                    cmbDoviz.Focus();
                    return;
                }

                // The unit rows are validated as copies. A non-empty string from ValidateStockUnit
                // is the message to show.
                List<StockUnitAddViewModelHDF> businessModel = _stokBirimleri.Select(x => new StockUnitAddViewModelHDF()
                {
                    BirimNo = x.BirimNo,
                    BirimAdi = x.BirimAdi,
                    KatsayiString = x.KatsayiString,
                    Katsayi = x.Katsayi,
                    OtomatikBarkod = x.OtomatikBarkod,
                    BarkodNo = x.BarkodNo
                }).ToList();

                String validation = _mdl.ValidateStockUnit(businessModel);
                if (!String.IsNullOrEmpty(validation))
                {
                    _tl.ShowWarningMessage(this, Text, validation);
                    return;
                }
                Loading.Show(Utilities.Oturum.o, this);

                // Save is disabled before Update so a second click can't send the record again. It
                // is re-enabled only when Update reports failure.
                btnSave.Enabled = false;

                // Only txtProjectName's text is stored, upper-cased; for example "abc" becomes
                // "ABC".
                _projectEdit.ProjectName = txtProjectName.Text.ToUpper();
                _projectEdit.Description = Tools.getstring(lookUpProjectTag.EditValue);
                _projectEdit.SiparisTipi = cmbOrderType.SelectedIndex;
                _projectEdit.TedarikciCariKod = txtTedarikciCariKod.Text;
                _projectEdit.DovizNo = cmbDoviz.SelectedIndex;
                _projectEdit.SupplierStockName = txtSupplierStockName.Text;
                _projectEdit.SupplierModelNo = txtSupplierModelNo.Text;
                _projectEdit.CustomerStockCode = txtCustomerStockCode.Text;
                _projectEdit.CustomerStockName = txtCustomerStockName.Text;
                _projectEdit.OtvUygulama = (int)cmbOtvUygulama.EditValue;
                _projectEdit.OtvTutarOran = Tools.getdeci(clcOtvTutarOran.Value);
                _projectEdit.OtvListeNo = (int)cmbOtvListeno.EditValue;
                _projectEdit.GTIPKodu = txtGtipKodu.Text;

                // The edit models in _stokBirimleri themselves are sent, not the copies that were
                // validated.
                _projectEdit.StockUnits = _stokBirimleri;

                IResult result = _mdl.Update(_projectEdit);
                if (!result.Success)
                {
                    _tl.ShowWarningMessage(this, Text, result.Message);
                    btnSave.Enabled = true;
                    return;
                }

                _tl.ShowAddMessage(this, Text, _id);

                // Returning OK lets the caller know the record was saved.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception exc)
            {
                _tl.ShowErrorMessage(this, Text, exc.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Clearing DataSource first makes the grid bind again to the same list instance, so rows
        /// added to _stokBirimleri show up. BestFitColumns then resizes the columns to the new
        /// content.
        /// </summary>
        private void RefreshStokBirimler()
        {
            gridControlUnits.DataSource = null;
            gridControlUnits.DataSource = _stokBirimleri;
            gridViewUnits.BestFitColumns();
        }

        /// <summary>
        /// If unit names fail to load, a warning is shown and the result's Data is still stored.
        /// Loading then goes on.
        /// </summary>
        private void frm435Edit_Load(object sender, EventArgs e)
        {
            try
            {
                IDataResult<List<String>> resulta = _mdl.GetAllUnitNames();
                if (!resulta.Success)
                {
                    _tl.ShowWarningMessage(this, Text, resulta.Message);
                }
                _unitNames = resulta.Data;

                // These run before GetById, which sets lookUpProjectTag and lookUpKDV.
                LoadProjectTags();
                GetVergiPointers();

                // With _id of zero or less, no record is loaded.
                if (_id > 0)
                {
                    GetById();
                }

            }
            catch (Exception exc)
            {
                _tl.ShowWarningMessage(this, Text, exc.ToString());
            }
        }

        /// <summary>
        /// Clearing the order type also clears the supplier. The supplier list is refreshed on
        /// every change, including a clear.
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
        /// Choosing a supplier copies its account code into txtTedarikciCariKod. It also clears the
        /// currency and focuses it, so a currency is picked for that supplier. Clearing the
        /// supplier empties both.
        /// </summary>
        private void gridLookUpTedarikciUnvan_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridLookUpTedarikciUnvan.EditValue != null)
                {
                    // The selected row is read as mdl435.TedarikciViewModel, the row type the
                    // lookup is bound to.
                    var row = (mdl435.TedarikciViewModel)gridLookUpTedarikciUnvan.GetSelectedDataRow();
                    txtTedarikciCariKod.Text = row.CariKod;
                    cmbDoviz.SelectedIndex = -1;
                    cmbDoviz.Focus();
                }
                else
                {
                    txtTedarikciCariKod.Text = string.Empty;
                    cmbDoviz.SelectedIndex = -1;
                }
            }
            catch (Exception exc)
            {
                _tl.ShowErrorMessage(this, Text, exc.ToString());
            }
        }

        /// <summary>
        /// Any KDV change resets the ÖTV type and list number and locks the rate and list editors.
        /// They stay locked until an ÖTV type is chosen again.
        /// </summary>
        private void lookUpKDV_EditValueChanged(object sender, EventArgs e)
        {
            cmbOtvUygulama.SelectedIndex = -1;
            cmbOtvListeno.SelectedIndex = -1;
            cmbOtvListeno.ReadOnly = true;
            clcOtvTutarOran.ReadOnly = true;
        }

        /// <summary>
        /// The combo's index is cast straight to OTVUygulamaTipleri, so item i must match enum
        /// value i.
        /// </summary>
        private void cmbOtvUygulama_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1, as set by lookUpKDV_EditValueChanged, leaves the rate and list
            // editors as they are.
            if (cmbOtvUygulama.SelectedIndex < 0)
                return;

            OTVUygulamaTipleri otvUygulama = (OTVUygulamaTipleri)cmbOtvUygulama.SelectedIndex;
            switch (otvUygulama)
            {
                // With no ÖTV applied, the rate is cleared, the list is forced to its first entry,
                // and both are locked.
                case OTVUygulamaTipleri.Islemez:
                    clcOtvTutarOran.EditValue = null;
                    cmbOtvListeno.SelectedIndex = 0;
                    clcOtvTutarOran.ReadOnly = true;
                    cmbOtvListeno.ReadOnly = true;
                    break;

                // Any other ÖTV type unlocks both editors and clears the list number so one must
                // be chosen.
                default:
                    clcOtvTutarOran.ReadOnly = false;
                    cmbOtvListeno.ReadOnly = false;
                    cmbOtvListeno.SelectedIndex = -1;
                    break;
            }
        }

        /// <summary>
        /// The Delete button clears the tag; on save it is stored through Tools.getstring(null).
        /// </summary>
        private void lookUpProjectTag_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lookUpProjectTag.EditValue = null;
            }
        }

        /// <summary>
        /// Cancels the cell editor based on the focused row's unit number and OtomatikBarkod value.
        /// The checks are independent, so more than one can apply to a row.
        /// </summary>
        private void gridViewUnits_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;

            int birimNo = Tools.Tamsayi(gridViewUnits.GetFocusedRowCellValue(gridViewUnits.Columns["BirimNo"]));
            YesNoTypes otomatikBarkod = (YesNoTypes)Tools.Tamsayi(gridViewUnits.GetFocusedRowCellValue(gridViewUnits.Columns["OtomatikBarkod"]));

            // The base unit's coefficient label can't be edited, matching GetById, which never
            // builds one for it.
            if (birimNo == 1)
            {
                if (view.FocusedColumn.FieldName == "KatsayiString")
                {
                    e.Cancel = true;
                }
            }
            // Units 2 and Karton keep their names.
            if (birimNo == 2 || birimNo == (int)BirimTipleri.Karton)
            {
                if (view.FocusedColumn.FieldName == "BirimAdi")
                {
                    e.Cancel = true;
                }
            }
            // Unit 5 can't change its name, its automatic-barcode flag or its barcode number.
            if (birimNo == 5)
            {
                if (view.FocusedColumn.FieldName == "BirimAdi"
                    || view.FocusedColumn.FieldName == "OtomatikBarkod"
                    || view.FocusedColumn.FieldName == "BarkodNo")
                {
                    e.Cancel = true;
                }
            }
            // BarkodNo is locked on any row whose OtomatikBarkod converts to Evet or Hayir.
            if (otomatikBarkod == YesNoTypes.Evet || otomatikBarkod == YesNoTypes.Hayir)
            {
                if (view.FocusedColumn.FieldName == "BarkodNo")
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Adds one Karton unit row with no coefficient for the user to fill in. A second click
        /// does nothing because only one Karton row is allowed.
        /// </summary>
        private void btnKartonEkle_Click(object sender, EventArgs e)
        {
            if (!(_stokBirimleri.Any(x => x.BirimNo == (int)BirimTipleri.Karton)))
            {
                // OtomatikBarkod is Hayir, so gridViewUnits_ShowingEditor keeps this row's
                // BarkodNo locked.
                _stokBirimleri.Add(new StockUnitEditViewModelHDF()
                {
                    BirimNo = (int)BirimTipleri.Karton,
                    BirimAdi = "KARTON",
                    OtomatikBarkod = YesNoTypes.Hayir,
                    Katsayi = null,
                    KatsayiString = string.Empty,
                });

                RefreshStokBirimler();
            }
        }
    }
}
