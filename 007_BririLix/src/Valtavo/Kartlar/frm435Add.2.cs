/*
 * Helpers for a multi-page entry wizard built on DevExpress editors. They load lookup data
 * (departments, suppliers, stock categories, stocks, project tags) from the `_mdl`, `_mdlStock`
 * and `_mdlCategory` models into grid, tree and plain lookups. They pull customer and tax details
 * for the chosen department and prompt for unit names. Shared fields such as `_dataDepartments`,
 * `_stokBirimleri` and `_valtavoDepartmentInfo` carry data between these steps. `NextPage` and
 * `PreviosPage` move through the tab pages and switch the Back/Next/Save buttons, and
 * `UpdateTabLabels` draws the step indicator and fills the preview page from the input editors.
 */
using DevExpress.Images;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ReelClassLibrary.MIKRO.ORTAK;
using ZallaNix.Valtavo.Kartlar;
using ZallaNix.StokYonetimi.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm435Add : DevExpress.XtraEditors.XtraForm
    {
        #region funcs
        /// <summary>
        /// Shows a modal input box whose editor is a lookup bound to `_unitNames`, and returns the
        /// chosen value as a string. It returns null when the box gives back null. For example,
        /// `birimNo` 2 gives the prompt "2. Birim Adı Seçimi", and a non-empty `birimAdi` becomes
        /// the preselected answer.
        /// </summary>
        private string LoadBirimler(int birimNo, string birimAdi)
        {
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = Text;
            args.Prompt = $"{birimNo}. Birim Adı Seçimi";
            args.DefaultButtonIndex = 0;

            LookUpEdit repositoryItemLookUpEdit = new LookUpEdit();
            repositoryItemLookUpEdit.Properties.DataSource = _unitNames;
            repositoryItemLookUpEdit.Properties.NullText = "Birim Seçiniz..";
            args.Editor = repositoryItemLookUpEdit;
            if (!string.IsNullOrEmpty(birimAdi))
            {
                args.DefaultResponse = birimAdi;
            }
            object result = XtraInputBox.Show(args);

            if (result == null)
            {
                return null;
            }
            return result.getstring();
        }
        /// <summary>
        /// Binds the department lookup to the departments whose codes appear in
        /// `_allowDepartmentCodes`, a semicolon-separated list. For example, "A01; b02;;" becomes
        /// {"A01", "b02"}: entries are trimmed, empties are dropped, matching ignores case, and
        /// department codes are trimmed before the test, so " B02 " matches. A blank list allows
        /// every department.
        /// </summary>
        private void LoadDepartments()
        {
            List<Reel.Entities.ViewModels.DepartmentViewModels.DepartmentGridLookupViewModel> allowedList = null;

            if (!string.IsNullOrWhiteSpace(_allowDepartmentCodes))
            {
                var allowedCodes = new HashSet<string>(
                    _allowDepartmentCodes.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()),
                    StringComparer.OrdinalIgnoreCase
                );

                allowedList = new List<Reel.Entities.ViewModels.DepartmentViewModels.DepartmentGridLookupViewModel>();
                allowedList = _dataDepartments.Where(d => !string.IsNullOrWhiteSpace(d.Code) && allowedCodes.Contains(d.Code.Trim())).ToList();
            }
            else
            {
                allowedList = new List<Reel.Entities.ViewModels.DepartmentViewModels.DepartmentGridLookupViewModel>();
                // With no allow-list, the lookup is bound to `_dataDepartments` itself rather than
                // to a filtered list.
                allowedList = _dataDepartments;
            }

            gridLookUpDepartment.Properties.DataSource = allowedList;
            gridLookUpDepartment.Properties.ValueMember = "Id";
            gridLookUpDepartment.Properties.DisplayMember = "Code";
            gridLookUpDepartment.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            // The selection is cleared before the single-item check, so only a one-entry list ends
            // up with a value.
            gridLookUpDepartment.EditValue = null;

            // When exactly one department is allowed, it is preselected and the editor is locked,
            // so the user cannot change or clear it.
            if (allowedList.Count == 1)
            {
                gridLookUpDepartment.EditValue = allowedList[0].Id;
                gridLookUpDepartment.ReadOnly = true;
            }
        }
        /// <summary>
        /// Rebuilds the supplier lookup for the current order type, passing the combo's
        /// `SelectedIndex` as the order type. With no order type selected, the list is empty. If
        /// the model call fails, the method returns before rebinding, so the grid keeps its earlier
        /// source and selection.
        /// </summary>
        private void SetTedarikciListesi()
        {
            if (cmbOrderType.SelectedIndex < 0)
            {
                _dataTedarikciList = new List<mdl435.TedarikciViewModel>();
            }
            else
            {
                var response = _mdl.GetAllTedarikciListesiBySiparisTipi(cmbOrderType.SelectedIndex);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }
                _dataTedarikciList = new List<mdl435.TedarikciViewModel>();
                _dataTedarikciList = response.Data;
            }

            // Suppliers are chosen by `CariKod` and shown by `CariUnvan`.
            gridLookUpTedarikciUnvan.Properties.DataSource = _dataTedarikciList;
            gridLookUpTedarikciUnvan.Properties.ValueMember = "CariKod";
            gridLookUpTedarikciUnvan.Properties.DisplayMember = "CariUnvan";
            gridLookUpTedarikciUnvan.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            gridLookUpTedarikciUnvan.EditValue = null;
        }
        /// <summary>
        /// Fills the stock preview fields from the stock record. On failure it shows the warning
        /// and enables `btnSave`; the success path leaves `btnSave` as it is.
        /// </summary>
        private async Task GetStockInfoById(int stockId)
        {
            var response = _mdlStock.GetById(stockId);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                btnSave.Enabled = true;
                return;
            }
            var stock = response.Data;
            txtStockCodePreview.Text = response.Data.Code;
            txtStockBrandPreview.Text = response.Data.StockBrandName;
            txtStockModelPreview.Text = response.Data.StockModelName;
            // The image is downloaded only when a URL is present; otherwise the image preview
            // keeps its current content.
            if (!string.IsNullOrEmpty(response.Data.ImageURL))
            {
                using (var download = new DownloadHelper())
                {
                    stockImagePreview.EditValue = await download.DownloadBytesFromPublicUrlAsync(response.Data.ImageURL);
                }
            }
            // This line runs after the awaited download, so the material info appears only once
            // the image has arrived.
            memoMateryalBilgisiPreview.Text = response.Data.MaterialInfo;

        }
        /// <summary>
        /// Loads customer and tax data for the selected department; with no department selected,
        /// nothing changes. A failed call clears `_valtavoDepartmentInfo`. A successful one fills
        /// the customer code and title and rebinds the KDV lookup to the department's
        /// `VergiPointers`.
        /// </summary>
        private void GetValtavoDepartmentInfo()
        {
            if (gridLookUpDepartment.EditValue == null)
            {
                return;
            }
            var response = _mdl.GetValtavoDepartmentInfoByDepartmentId(gridLookUpDepartment.EditValue.Tamsayi());
            if (!response.Success)
            {
                _valtavoDepartmentInfo = null;
                _tl.ShowWarningMessage(this, Text, response.Message);
            }
            else
            {
                _valtavoDepartmentInfo = new mdl435.ValtavoDepartmentInfoViewModel();
                _valtavoDepartmentInfo = response.Data;
                txtMusteriCariKod.Text = _valtavoDepartmentInfo.MusteriKodu;
                txtMusteriCariUnvan.Text = _valtavoDepartmentInfo.MusteriUnvan;
                var vergi = _valtavoDepartmentInfo.VergiPointers;
                lookUpKDV.Properties.DataSource = vergi;
                lookUpKDV.Properties.ValueMember = "VergiPointer";
                lookUpKDV.Properties.DisplayMember = "VergiIsim";
                // `ForceInitialize` and `PopulateColumns` create one column per property of the
                // tax items. The column indexers below need columns named `VergiYuzde`,
                // `VergiOrani` and `VergiPointer` to exist, and hiding them leaves only
                // `VergiIsim` visible.
                lookUpKDV.Properties.ForceInitialize();
                lookUpKDV.Properties.PopulateColumns();
                lookUpKDV.Properties.ShowHeader = false;
                lookUpKDV.Properties.Columns["VergiYuzde"].Visible = false;
                lookUpKDV.Properties.Columns["VergiOrani"].Visible = false;
                lookUpKDV.Properties.Columns["VergiPointer"].Visible = false;
                lookUpKDV.EditValue = null;
            }
        }
        /// <summary>
        /// Loads stocks of identity type "Tek" into the stock lookup. A category value that
        /// converts to 0 through `Tamsayi`, such as no selection, loads all of them; any other
        /// value filters by that category id.
        /// </summary>
        private void LoadStocks()
        {
            _dataStocks = new List<Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockHDFGridLookupViewModel>();
            if (treeListCategoryList.EditValue.Tamsayi() == 0)
            {
                var response = _mdlStock.ValtavoGetAllGridLookupViewModelByKimlikTuru("Tek");
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    // Returning here leaves `_dataStocks` as an empty list while the grid stays
                    // bound to its earlier source.
                    return;
                }
                _dataStocks = response.Data;
            }
            else
            {
                var response = _mdlStock.ValtavoGetAllGridLookupViewModelByCategoryId(treeListCategoryList.EditValue.Tamsayi(), "Tek");
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }
                _dataStocks = response.Data;
            }

            gridLookUpStockCode.Properties.DataSource = _dataStocks;
            gridLookUpStockCode.Properties.ValueMember = "Id";
            gridLookUpStockCode.Properties.DisplayMember = "Code";
            gridLookUpStockCode.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            gridLookUpStockCode.EditValue = null;
        }
        /// <summary>
        /// Loads all categories into the tree lookup. On failure `_categories` is left empty and
        /// the tree keeps its previous binding.
        /// </summary>
        private void LoadCategories()
        {
            _categories = new List<Reel.Entities.ViewModels.CategoryViewModels.CategoryGridLookupViewModel>();
            var response = _mdlCategory.GetAllGetAllGridLookupViewModel();
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return;
            }
            else
            {
                _categories = response.Data;
                // The data source is cleared before the members are set, and the data is
                // reassigned afterwards, so the rebinding happens with `Id`/`Name` already in
                // place.
                treeListCategoryList.Properties.DataSource = null;
                treeListCategoryList.Properties.ValueMember = "Id";
                treeListCategoryList.Properties.DisplayMember = "Name";
                treeListCategoryList.Properties.DataSource = _categories;
                treeListCategoryList.EditValue = null;
            }
        }
        private void LoadProjectTags()
        {
            var response = _mdl.GetAllProjectTags();
            // A failed call only shows a warning; execution continues and binds whatever `Data`
            // the response carries.
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
            }

            var projectTags = response.Data;
            lookUpProjectTag.Properties.DataSource = projectTags;
            lookUpProjectTag.EditValue = null;
        }
        /// <summary>
        /// Draws the step indicator over eight labels, matched to tab pages by index. Labels before
        /// the selected page show a tick image and no text. The selected one shows its number in
        /// teal, and later ones show their number in dark gray. The last label reads "Son" instead
        /// of a number. For example, with page index 2 selected, labels 0 and 1 show ticks, label 2
        /// shows "3" in teal, and the rest are gray.
        /// </summary>
        private void UpdateTabLabels()
        {
            int selectedIndex = tabControl.SelectedTabPageIndex;

            int height = Screen.GetWorkingArea(this).Height;
            int width = Screen.GetWorkingArea(this).Width;
            var screen = Screen.FromControl(this);
            var rect = screen.WorkingArea;

            LabelControl[] tabLabels = new LabelControl[] { lblTab1, lblTab2, lblTab3, lblTab4, lblTab5, lblTab6,lblTab7, lblTabEnd };
            SvgImage img = SvgImage.FromResources("DevExpress.XtraEditors.SvgImages.Snap.Calcbool.svg", typeof(LabelControl).Assembly);

            for (int i = 0; i < tabLabels.Length; i++)
            {
                if (i < selectedIndex)
                {
                    tabLabels[i].Text = "";
                    tabLabels[i].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/apply_16x16.png");
                }

                else if (i == selectedIndex)
                {
                    tabLabels[i].Text = i == tabLabels.Length - 1 ? "Son" : (i + 1).ToString();
                    tabLabels[i].ForeColor = System.Drawing.Color.Teal;
                    tabLabels[i].ImageOptions.Image = null;
                    tabLabels[i].ImageOptions.SvgImage = null;
                }
                else
                {
                    if (i == tabLabels.Length - 1)
                        tabLabels[i].Text = "Son";
                    else
                        tabLabels[i].Text = (i + 1).ToString();

                    tabLabels[i].ImageOptions.Image = null;
                    tabLabels[i].ForeColor = System.Drawing.Color.DarkGray;
                    tabLabels[i].ImageOptions.SvgImage = null;
                }
                // On the last page the form is resized to 80% of the working area's height and 50%
                // of its width, then centred. For example, a 1920x1040 area at the origin gives
                // 960x832 at Left 480, Top 104. The preview fields are then copied from the input
                // editors, and the units grid shows `_stokBirimleri`. Any other page uses a fixed
                // 710x480 size.
                if (selectedIndex == tabLabels.Length - 1)
                {
                    Height = (int)(height * 0.8);
                    Width = (int)(width * 0.5);
                    Left = rect.Left + (rect.Width - Width) / 2;
                    Top = rect.Top + (rect.Height - Height) / 2;
                    txtProjectCodePreview.Text = "Otomatik";
                    txtProjectNamePreview.Text = txtName.Text;

                    txtStockNamePreview.Text = txtStockName.Text;
                    txtTedarikciCariKodPreview.Text = txtTedarikciCariKod.Text;
                    txtTedarikciCariIsimPreview.Text = gridLookUpTedarikciUnvan.Text;
                    txtCurrencyTypePreview.Text = cmbDoviz.Text;
                    txtSupplierStokNamePreview.Text = txtSupplierStockName.Text;
                    txtSupplierModelNoPreview.Text = txtSupplierModelNo.Text;
                    txtMusteriCariKodPreview.Text = txtMusteriCariKod.Text;
                    txtMusteriCariUnvanPreview.Text = txtMusteriCariUnvan.Text;
                    txtMusteriUrunKodPreview.Text = txtCustomerStockCode.Text;
                    txtMusteriUrunIsmiPreview.Text = txtCustomerStockName.Text;

                    txtKDVRatePreview.Text = lookUpKDV.Text;
                    txtOTVImplementationPreview.Text = cmbOtvUygulama.Text;
                    txtOTVRatePreview.Text = clcOtvTutarOran.Text;
                    txtOTVListNoPreview.Text = cmbOtvListeno.Text;

                    gridControlUnitAndBarcodePreview.DataSource = _stokBirimleri;
                    gridViewUnitAndBarcodePreview.PopulateColumns();
                    gridViewUnitAndBarcodePreview.BestFitColumns();
                }
                else
                {
                    this.Width = 710;
                    this.Height = 480;
                }
            }
        }
        /// <summary>
        /// Moves forward one page only if `ValidationControl` accepts the current page. With 8
        /// pages, going from index 6 to 7 makes 7 + 1 == 8, so the unit checks run and Save
        /// replaces Next.
        /// </summary>
        private void NextPage()
        {
            int totalPages = tabControl.TabPages.Count;
            int currentIndex = tabControl.SelectedTabPageIndex;
            if (!ValidationControl(currentIndex))
                return;

            currentIndex++;
            if (currentIndex + 1 == totalPages)
            {
                // `PostEditor` commits any cell still being edited in the units grid, so
                // `_stokBirimleri` holds that value before `ValidateStockUnit` checks it. A
                // non-empty message keeps the wizard on the current page.
                gridViewUnits.PostEditor();
                var res = _mdl.ValidateStockUnit(_stokBirimleri);
                if (!string.IsNullOrEmpty(res))
                {
                    _tl.ShowWarningMessage(this, Text, res);
                    return;
                }
            }

            tabControl.SelectedTabPageIndex = currentIndex;
            lblTitle.Text = tabControl.SelectedTabPage.Text;
            lblTitle.ImageOptions.SvgImage = tabControl.SelectedTabPage.ImageOptions.SvgImage;

            btnBack.Visible = true;
            if (currentIndex + 1 == totalPages)
            {
                btnSave.Visible = true;
                btnNext.Visible = false;
            }
            else
            {
                btnSave.Visible = false;
                btnNext.Visible = true;
            }


        }
        /// <summary>
        /// Steps back one page without a lower-bound check. At index 0 it hides Back, which is what
        /// stops another step below the first page. Save and Next visibility follow the same
        /// last-page rule as `NextPage`.
        /// </summary>
        private void PreviosPage()
        {
            int totalPages = tabControl.TabPages.Count;
            int currentIndex = tabControl.SelectedTabPageIndex;
            currentIndex--;
            tabControl.SelectedTabPageIndex = currentIndex;
            lblTitle.Text = tabControl.SelectedTabPage.Text;
            lblTitle.ImageOptions.SvgImage = tabControl.SelectedTabPage.ImageOptions.SvgImage;

            if (currentIndex == 0)
            {
                btnBack.Visible = false;
                btnSave.Visible = false;
                btnNext.Visible = true;
            }
            else
            {
                btnBack.Visible = true;

                if (currentIndex + 1 == totalPages)
                {
                    btnSave.Visible = true;
                    btnNext.Visible = false;
                }
                else
                {
                    btnSave.Visible = false;
                    btnNext.Visible = true;
                }
            }
        }

        #endregion
    }
}
