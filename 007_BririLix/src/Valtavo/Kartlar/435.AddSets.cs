/*
 * Runs the steps of a tabbed wizard form that builds a stock record, keeping a shared unit list,
 * _stokBirimleri, bound to gridViewUnits and filling lookups from the _mdl and _mdlStock data
 * sources. Each data call returns a response with Success, Message and Data; on failure a warning
 * goes through _tl and the method stops early. Unit coefficients depend on each other: unit 1
 * needs a name before any coefficient can be entered, and unit 3's coefficient is entered against
 * unit 2's. Changing unit 2's coefficient clears unit 3's, and renaming any unit clears the
 * coefficients of every unit except unit 1. NextPage checks the current tab before moving, and
 * checks the unit list before entering the last tab.
 */
#region USING
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using Reel.Entities.ViewModels.DepartmentViewModels;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.MIKRO.ORTAK;
using static ZallaNix.Valtavo.Kartlar.mdl435;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Extensions;
#endregion



namespace BririLix.Valtavo.Kartlar
{
    public partial class frm435AddSet : XtraForm
    {



        #region GENEL SET BİRİMLERİ YÖNETİMİ


        /// <summary>
        /// Opens the coefficient dialog for the focused unit row and writes the dialog's Katsayi
        /// and KatsayiString back to that row on OK. Unit 1 is the base unit and has no
        /// coefficient, so a click on it does nothing. For unit 2 the dialog gets 0 as the
        /// reference quantity. For unit 3 it gets unit 2's coefficient, so with unit 2 at 12 the
        /// dialog opens with katsayiQuantity = 12.
        /// </summary>
        private void BtnKatsayiSelect_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Commits any value still open in the grid cell editor, so the focused row object
                // holds what the user just typed before it is read.
                gridViewUnits.PostEditor();
                var unitRow = gridViewUnits.GetFocusedRow() as StockUnitAddViewModelHDF;
                if (unitRow == null) return;
                if (unitRow.BirimNo == 1) return;

                var unitName = string.Empty;
                decimal katsayiQuantity = 0;

                // The dialog needs the base unit's name. FirstOrDefault yields null when no unit 1
                // row exists, and the check below treats null the same as an empty name.
                unitName = _stokBirimleri
                    .Where(x => x.BirimNo == 1)
                    .Select(x => x.BirimAdi)
                    .FirstOrDefault();

                if (string.IsNullOrEmpty(unitName))
                {
                    _tl.ShowWarningMessage(this, this.Text, "1. Birim Adını Seçtikten Sonra İşleminize Devam Edebilirsiniz!");
                    return;
                }

                // Only unit 3 needs unit 2's coefficient. For unit 2, katsayiQuantity stays 0.
                if (unitRow.BirimNo == 3)
                {
                    var katsayi = _stokBirimleri
                                     .Where(x => x.BirimNo == 2)
                                     .Select(x => x.Katsayi)
                                     .FirstOrDefault();

                    // Unit 3 cannot be defined until unit 2 has a non-zero coefficient, so the
                    // dialog is not opened while unit 2's value reads as zero through
                    // Tools.getdeci.
                    if (Tools.getdeci(katsayi) == 0)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "2. Birim Koli Katsayısını Giriniz!");
                        return;
                    }

                    katsayiQuantity = Tools.getdeci(katsayi);
                }


                // Saves the focused handle now, because the refresh at the end can move focus; it
                // is restored afterwards.
                var lastSelectedRowHandle = gridViewUnits.FocusedRowHandle;
                var frm = new frm435AddUnit(unitRow.BirimNo, unitName, katsayiQuantity);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                frm.Dispose();

                if (frm.DialogResult == DialogResult.OK)
                {
                    // Unit 3 coefficients were entered relative to unit 2's old value, so they are
                    // cleared whenever unit 2's value actually changes. For example, moving unit 2
                    // from 12 to 24 empties every unit 3 coefficient. Reopening the dialog with
                    // the same value leaves them untouched.
                    if (unitRow.BirimNo == 2 && unitRow.Katsayi != frm.Katsayi)
                    {
                        foreach (var item in _stokBirimleri.Where(x => x.BirimNo == 3))
                        {
                            item.KatsayiString = string.Empty;
                            item.Katsayi = null;
                        }
                    }

                    unitRow.Katsayi = frm.Katsayi;
                    unitRow.KatsayiString = frm.KatsayiString;
                    // Redraws the rows and the open editor so the new coefficient and any cleared
                    // unit 3 values show at once.
                    gridViewUnits.RefreshData();
                    gridViewUnits.RefreshEditor(true);
                    gridViewUnits.FocusedRowHandle = lastSelectedRowHandle;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Lets the user pick a unit name for the focused row through LoadBirimler. A different
        /// name clears the coefficients of all units except unit 1, because those values only make
        /// sense for the names they were entered with. For example, renaming unit 3 also empties
        /// unit 2's coefficient.
        /// </summary>
        private void BtnbirimSelect_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                gridViewUnits.PostEditor();
                var unitRow = gridViewUnits.GetFocusedRow() as StockUnitAddViewModelHDF;
                var unitName = LoadBirimler(unitRow.BirimNo, unitRow.BirimAdi);

                // LoadBirimler returns null when the input box gives back nothing. In that case
                // the row and its coefficients are left as they were.
                if (unitName != null)
                {
                    if (unitName != unitRow.BirimAdi)
                    {
                        foreach (var item in _stokBirimleri)
                        {
                            if (item.BirimNo != 1)
                            {
                                item.KatsayiString = string.Empty;
                                item.Katsayi = null;
                            }
                        }
                    }
                    unitRow.BirimAdi = unitName;
                    gridViewUnits.RefreshData();
                    gridViewUnits.RefreshEditor(true);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        #endregion

        #region TETİK METODLAR
        private void RefreshStokBirimler()
        {
            // Setting DataSource to null first forces the grid to rebind even when _stokBirimleri
            // is the same list reference it already shows.
            gridControlUnits.DataSource = null;
            gridControlUnits.DataSource = _stokBirimleri;
            gridViewUnits.BestFitColumns();
        }
        /// <summary>
        /// Shows an XtraInputBox whose editor is a LookUpEdit over _unitNames and returns the
        /// chosen value as a string, or null when the box returns null. The prompt carries the unit
        /// number, so birimNo 2 produces "2. Birim Adı Seçimi".
        /// </summary>
        private string LoadBirimler(int birimNo, string birimAdi)
        {
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = Text;
            args.Prompt = string.Format("{0}. Birim Adı Seçimi", birimNo);
            args.DefaultButtonIndex = 0;

            LookUpEdit edit = new LookUpEdit();
            edit.Properties.DataSource = _unitNames;
            edit.Properties.NullText = "Birim Seçiniz..";

            args.Editor = edit;

            if (!string.IsNullOrEmpty(birimAdi))
            {
                // Preselects the row's current name, so reopening the box starts from the existing
                // choice rather than the empty "Birim Seçiniz.." text.
                args.DefaultResponse = birimAdi;
            }

            object result = XtraInputBox.Show(args);
            if (result == null) return null;

            return Tools.getstring(result).ToString();
        }
        /// <summary>
        /// Fills the department lookup with _dataDepartments, narrowed by _allowDepartmentCodes
        /// when that string is not blank. The codes are split on ';', empty pieces are dropped, and
        /// each piece is trimmed and compared without regard to case. For example, " A01; b02;;"
        /// allows {"A01", "b02"}, so a department coded "B02 " matches after trimming. A blank
        /// allow-string keeps the full list.
        /// </summary>
        private void LoadDepartments()
        {
            List<DepartmentGridLookupViewModel> dataList = null;

            if (!string.IsNullOrWhiteSpace(_allowDepartmentCodes))
            {
                var allowedCodes = new HashSet<string>(
                    _allowDepartmentCodes.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                                        .Select(x => x.Trim()),
                    StringComparer.OrdinalIgnoreCase
                );
                dataList = new List<DepartmentGridLookupViewModel>();
                dataList =
                    _dataDepartments
                        .Where(d => !string.IsNullOrWhiteSpace(d.Code) && allowedCodes.Contains(d.Code.Trim()))
                        .ToList();
            }
            else
            {
                dataList = new List<DepartmentGridLookupViewModel>();
                dataList = _dataDepartments;
            }

            gridLookUpDepartment.Properties.DataSource = dataList;
            gridLookUpDepartment.Properties.ValueMember = "Id";
            gridLookUpDepartment.Properties.DisplayMember = "Code";
            gridLookUpDepartment.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            // The selection is cleared first. Only the single-department case below then sets a
            // value.
            gridLookUpDepartment.EditValue = null;

            //Tek Department olduğunda tek olanı seçip pasif hale getiriyoruz
            if (dataList.Count == 1)
            {
                // With exactly one department there is no choice to make, so it is selected and
                // the editor is made read-only. With zero departments the lookup stays empty and
                // editable.
                gridLookUpDepartment.EditValue = dataList[0].Id;
                gridLookUpDepartment.ReadOnly = true;
            }
        }
        private void SetTedarikciListesi()
        {
            // With no order type selected, the supplier list is emptied instead of being queried.
            // Otherwise the selected index itself is sent as the order type.
            if (cmbOrderType.SelectedIndex < 0)
            {
                _dataTedarikciList = new List<TedarikciViewModel>();
            }
            else
            {
                var response = _mdl.GetAllTedarikciListesiBySiparisTipi(cmbOrderType.SelectedIndex);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, response.Message);
                    // On failure the lookup keeps its previous data source and selection, because
                    // binding happens only after this point.
                    return;
                }

                _dataTedarikciList = new List<TedarikciViewModel>();
                _dataTedarikciList = response.Data;
            }
            gridLookUpTedarikciUnvan.Properties.DataSource = _dataTedarikciList;
            gridLookUpTedarikciUnvan.Properties.ValueMember = "CariKod";
            gridLookUpTedarikciUnvan.Properties.DisplayMember = "CariUnvan";
            gridLookUpTedarikciUnvan.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            // Clears the supplier selection, so a supplier chosen under another order type is not
            // carried over into the new list.
            gridLookUpTedarikciUnvan.EditValue = null;
        }
        /// <summary>
        /// Loads one stock by id and fills the preview text fields and material memo. The image is
        /// downloaded asynchronously only when ImageURL is not empty; otherwise the image editor
        /// keeps whatever it showed before. On failure it turns btnSave back on and leaves the
        /// preview fields unchanged.
        /// </summary>
        private async Task GetStockInfoById(int stockId)
        {
            var response = _mdlStock.GetById(stockId);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                btnSave.Enabled = true;
                return;
            }

            StockEditViewModelHDF stock = response.Data;

            txtStockCodePreview.Text = response.Data.Code;
            txtStockBrandPreview.Text = response.Data.StockBrandName;
            txtStockModelPreview.Text = response.Data.StockModelName;

            if (!string.IsNullOrEmpty(response.Data.ImageURL))
            {
                // The using block disposes the DownloadHelper once the awaited bytes are assigned
                // to the image editor.
                using (var download = new DownloadHelper())
                {
                    stockImagePreview.EditValue = await download.DownloadBytesFromPublicUrlAsync(response.Data.ImageURL);
                }
            }

            memoMateryalBilgisiPreview.Text = response.Data.MaterialInfo;

        }


        private void GetValtavoDepartmentInfo()
        {

            // Without a selected department there is nothing to load, and _valtavoDepartmentInfo
            // keeps its previous value.
            if (gridLookUpDepartment.EditValue == null) return;

            var response = _mdl.GetValtavoDepartmentInfoByDepartmentId(Tools.Tamsayi(gridLookUpDepartment.EditValue));
            if (!response.Success)
            {
                // Clearing the field on failure means later code does not read the customer or tax
                // data of a previously selected department.
                _valtavoDepartmentInfo = null;
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                return;
            }
            _valtavoDepartmentInfo = new ValtavoDepartmentInfoViewModel();
            _valtavoDepartmentInfo = response.Data;

            //Müşteri Cari 
            txtMusteriCariKod.Text = _valtavoDepartmentInfo.MusteriKodu;
            txtMusteriCariUnvan.Text = _valtavoDepartmentInfo.MusteriUnvan;

            // KDV 
            List<VERGI> VergiPointers = _valtavoDepartmentInfo.VergiPointers;

            lookUpKDV.Properties.DataSource = VergiPointers;
            lookUpKDV.Properties.ValueMember = "VergiPointer";
            lookUpKDV.Properties.DisplayMember = "VergiIsim";
            // ForceInitialize makes the lookup read its data source before PopulateColumns builds
            // a column per VERGI property. The hidden columns are then looked up by name, so these
            // names must match VERGI properties. That leaves VergiIsim as the visible column.
            lookUpKDV.Properties.ForceInitialize();


            lookUpKDV.Properties.PopulateColumns();
            lookUpKDV.Properties.ShowHeader = false;
            lookUpKDV.Properties.Columns["VergiYuzde"].Visible = false;
            lookUpKDV.Properties.Columns["VergiOrani"].Visible = false;
            lookUpKDV.Properties.Columns["VergiPointer"].Visible = false;     // ID gizli
            // Clears the KDV value, so a pointer chosen for another department is not kept.
            lookUpKDV.EditValue = null;


        }
        /// <summary>
        /// Loads only stocks whose identity type is "Set" into the stock code lookup, with Id as
        /// value and Code as display. On failure _dataStocks is already an empty list, but the
        /// lookup keeps its previous data source.
        /// </summary>
        private void LoadStocks()
        {
            _dataStocks = new List<StockHDFGridLookupViewModel>();
            var response = _mdlStock.ValtavoGetAllGridLookupViewModelByKimlikTuru("Set");

            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                return;
            }

            _dataStocks = response.Data;
            gridLookUpStockCode.Properties.DataSource = _dataStocks;
            gridLookUpStockCode.Properties.ValueMember = "Id";
            gridLookUpStockCode.Properties.DisplayMember = "Code";
            gridLookUpStockCode.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            gridLookUpStockCode.EditValue = null;
        }
        /// <summary>
        /// Copies each sub-stock returned for the given code into a SubStockUnitsViewModel. Item.Id
        /// is stored as StockId, and tax, ÖTV, coefficient and unit name start at zero, Yok or
        /// empty. The same list is bound to both the editing grid and the preview grid, so both
        /// show the same row objects. On failure the list is already emptied, but the grids keep
        /// their previous binding.
        /// </summary>
        private void LoadSubStocks(string code)
        {
            _dataSubStockUnitsList = new List<SubStockUnitsViewModel>();

            var response = _mdlStock.IxvaToSubStockGetByCode(code);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                return;
            }

            foreach (var item in response.Data)
            {
                var subStock = new SubStockUnitsViewModel
                {
                    RowId = item.RowId,
                    MainParentCategoryId = item.MainParentCategoryId,
                    ParentCategoryId = item.ParentCategoryId,
                    CategoryId = item.CategoryId,
                    StockBrandId = item.StockBrandId,
                    StockModelId = item.StockModelId,
                    Code = item.Code,
                    Name = item.Name,
                    StockId = item.Id,
                    VergiPointer = 0,
                    OtvUygulama = OTVUygulamaTipleri.Yok,
                    OtvOranTutar = 0,
                    OtvListeNo = OTVListeNo.Yok,
                    Katsayi = 0,
                    BirimAdi = ""
                };

                _dataSubStockUnitsList.Add(subStock);
            }

            gridControlSubStockList.DataSource = null;
            gridControlSubStockList.DataSource = _dataSubStockUnitsList;
            gridViewSubStockList.BestFitColumns();


            gridControlSubStockListPreview.DataSource = null;
            gridControlSubStockListPreview.DataSource = _dataSubStockUnitsList;
            gridViewSubStockListPreview.BestFitColumns();

        }

        /// <summary>
        /// Binds the project tag lookup to the tags returned by _mdl and clears its selection. A
        /// failed response shows a warning before binding continues.
        /// </summary>
        private void LoadProjectTags()
        {
            var response = _mdl.GetAllProjectTags();
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, response.Message);
            }
            var projectTags = response.Data;


            lookUpProjectTag.Properties.DataSource = projectTags;
            lookUpProjectTag.EditValue = null;
        }

        /// <summary>
        /// Draws the step indicator from the selected tab index. Labels before it show a check icon
        /// and no text. The active label shows its 1-based number in teal, and later labels show
        /// their number in dark gray, with the last label reading "Son". For example, activeIndex 2
        /// gives ticks on labels 0 and 1, a teal "3" on label 2, and gray numbers on the rest. The
        /// preview branch runs when activeIndex equals the last label's index.
        /// </summary>
        private void UpdateTabLabels()
        {
            int activeIndex = tabControl.SelectedTabPageIndex;
            // Ekranın yüksekliğini alalım
            int screenHeight = Screen.GetWorkingArea(this).Height;
            int screenWidth = Screen.GetWorkingArea(this).Width;

            // Formun bulunduğu ekranın çalışma alanı
            Screen thisScreen = Screen.FromControl(this);
            Rectangle workingArea = thisScreen.WorkingArea;

            LabelControl[] labels = new LabelControl[]
            {
                            lblTab1, lblTab2, lblTab3, lblTab4, lblTab5, lblTab6,lblTab7, lblTabEnd
            };
            var svg = DevExpress.Utils.Svg.SvgImage.FromResources("DevExpress.XtraEditors.SvgImages.Snap.Calcbool.svg", typeof(DevExpress.XtraEditors.LabelControl).Assembly);
            for (int i = 0; i < labels.Length; i++)
            {
                if (i < activeIndex)
                {
                    // Tamamlanan adımlar
                    labels[i].Text = "";
                    labels[i].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/apply_16x16.png");
                }
                else if (i == activeIndex)
                {
                    // Aktif adım
                    labels[i].Text = (i == labels.Length - 1) ? "Son" : (i + 1).ToString();
                    labels[i].ForeColor = Color.Teal;
                    labels[i].ImageOptions.Image = null;
                    labels[i].ImageOptions.SvgImage = null;
                }
                else
                {
                    // Gelecek adımlar
                    if (i == labels.Length - 1) labels[i].Text = "Son";
                    else labels[i].Text = (i + 1).ToString();

                    labels[i].ImageOptions.Image = null;
                    labels[i].ForeColor = Color.DarkGray;
                    labels[i].ImageOptions.SvgImage = null;
                }

                if (activeIndex == labels.Length - 1)
                {
                    // On the last step the form takes 80% of the working height and 50% of the
                    // width and is centered. For a 1920x1040 area that gives 960x832 at Left + 480
                    // and Top + 104.
                    this.Height = (int)(screenHeight * 0.8);
                    this.Width = (int)(screenWidth * 0.5);
                    this.Left = workingArea.Left + (workingArea.Width - this.Width) / 2;
                    this.Top = workingArea.Top + (workingArea.Height - this.Height) / 2;

                    // Son sekmeye gidince kayıt önizlemesini göster
                    txtProjectCodePreview.Text = "Otomatik";
                    txtProjectNamePreview.Text = txtName.Text;
                    txtStockNamePreview.Text = txtStockName.Text;
                    txtTedarikciCariKodPreview.Text = txtTedarikciCariKod.Text;
                    txtTedarikciCariIsimPreview.Text = gridLookUpTedarikciUnvan.Text;

                    txtCurrencyTypePreview.Text = cmbDoviz.Text;
                    txtSupplierStokNamePreview.Text = txtSupplierStockName.Text;
                    txtSupplierModelNoPreview.Text = txtSupplierModelNo.Text;
                    txtMusteriUrunKodPreview.Text = gridLookUpStockCode.Text;
                    txtMusteriCariUnvanPreview.Text = txtMusteriCariUnvan.Text;
                    txtMusteriUrunKodPreview.Text = gridLookUpStockCode.Text;
                    txtMusteriUrunIsmiPreview.Text = txtStockName.Text;
                    txtKDVRatePreview.Text = lookUpKDV.Text;
                    txtOTVImplementationPreview.Text = cmbOtvUygulama.Text;
                    txtOTVRatePreview.Text = clcOtvTutarOran.Text;
                    txtOTVListNoPreview.Text = cmbOtvListeno.Text;

                    // Birimler ve Barcode Önizleme
                    gridControlUnitAndBarcodePreview.DataSource = _stokBirimleri;
                    gridViewUnitAndBarcodePreview.PopulateColumns();
                    gridViewUnitAndBarcodePreview.BestFitColumns();
                }
                else
                {
                    // Every step except the last uses a fixed 710x480 size.
                    this.Width = 710;
                    this.Height = 480;
                }
            }
        }
        #endregion
        #region TETİK METODLAR
        /// <summary>
        /// Doğrulama başarılıysa sonraki teba gider.
        /// </summary>
        private void NextPage()
        {
            // When ValidationControl returns false for the current tab index, nothing moves.
            // Entering the last tab also requires _mdl.ValidateStockUnit to return an empty
            // message for the unit list. For example, with 8 tabs and tab 6 active, activeIndex
            // becomes 7, 7 + 1 == 8, so the units are checked and Save replaces Next.
            int totalTabs = tabControl.TabPages.Count;
            int activeIndex = tabControl.SelectedTabPageIndex;

            // Validasyon kontrolü
            if (!ValidationControl(activeIndex))
                return;

            activeIndex++;

            // Validasyon kontrolü
            if (activeIndex + 1 == totalTabs)
            {
                // Commits any pending unit grid edit, so the validation sees the value still open
                // in a cell.
                gridViewUnits.PostEditor();

                var birimValidateMsg = _mdl.ValidateStockUnit(_stokBirimleri);

                if (!string.IsNullOrEmpty(birimValidateMsg))
                {
                    _tl.ShowWarningMessage(this, this.Text, birimValidateMsg);
                    return;
                }
            }






            tabControl.SelectedTabPageIndex = activeIndex;

            // The header title and icon are copied from the newly selected tab page, so they
            // follow the tab designer settings.
            lblTitle.Text = tabControl.SelectedTabPage.Text;
            lblTitle.ImageOptions.SvgImage = tabControl.SelectedTabPage.ImageOptions.SvgImage;
            btnBack.Visible = true;

            // Son sekmeye gelindiyse Kaydet butonunu göster
            if (activeIndex + 1 == totalTabs)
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
        /// Önceki teba gider.
        /// </summary>
        private void PreviosPage()
        {
            // Steps back one tab without any validation and updates the header the same way as
            // NextPage. Reaching tab 0 hides Back and Save. Any other tab shows Back, and shows
            // Save only when that tab is the last one.
            int totalTabs = tabControl.TabPages.Count;
            int activeIndex = tabControl.SelectedTabPageIndex;
            activeIndex--;
            tabControl.SelectedTabPageIndex = activeIndex;
            lblTitle.Text = tabControl.SelectedTabPage.Text;
            lblTitle.ImageOptions.SvgImage = tabControl.SelectedTabPage.ImageOptions.SvgImage;
            if (activeIndex == 0)
            {
                btnBack.Visible = false;
                btnSave.Visible = false;
                btnNext.Visible = true;
            }
            else
            {
                btnBack.Visible = true;

                // Son sekmeye gelindiyse butonları gösteren/gizleyen kod
                if (activeIndex + 1 == totalTabs)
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
