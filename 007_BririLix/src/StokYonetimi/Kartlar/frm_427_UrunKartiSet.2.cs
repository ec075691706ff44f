/*
 * Drives a wizard-style form that builds a "Set" stock card from a cascade of lookups: main
 * category, then two sub-category levels, then brand, then model. The load handler fetches
 * categories, brands and models once into the form's lists and binds the first lookups. After
 * that, each parent lookup's EditValueChanged handler re-filters its child's data source and
 * clears the child's value, so a change at any level resets everything below it. Rows collected in
 * _dataSubStockList are posted together with the form fields on save. The saved result is kept in
 * txtPreviewCode.Tag, which the project-card button later reads to open the saved set.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Reel.Entities.ViewModels.CategoryViewModels;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using Reel.Entities.ViewModels.StockBrandViewModels;
using Reel.Entities.ViewModels.StockModelViewModels;
using BririLix.Valtavo.Kartlar;
using BririLix.SharedForms;
using ZallaNix.Valtavo.Kartlar;
using ZallaNix.StokYonetimi.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.StokYonetimi.Kartlar
{
    public partial class frm_427_UrunKartiSet : DevExpress.XtraEditors.XtraForm
    {
        private void SetSubNode1Category()
        {
            // A main category must be chosen before any first-level sub-categories are offered.
            // Without one, the lookup gets an empty list rather than the whole category tree.
            if ((object)gridLookUpMainCategory.EditValue == null)
            {
                _dataSubNode1Categories = new List<CategoryGridLookupViewModel>();
            }
            else
            {
                _dataSubNode1Categories = new List<CategoryGridLookupViewModel>();
                // Children are found in the locally cached _dataCategories by ParentId, with no
                // server call. For example, main category Id 5 yields every category whose
                // ParentId is 5, ordered by Id.
                _dataSubNode1Categories = _dataCategories.Where(x => x.ParentId == Tools.Tamsayi(gridLookUpMainCategory.EditValue)).OrderBy(x => x.Id).ToList();
            }
            gridLookUpSubNode1Category.Properties.DataSource = _dataSubNode1Categories;
            gridLookUpSubNode1Category.Properties.ValueMember = "Id";
            gridLookUpSubNode1Category.Properties.DisplayMember = "Name";
            gridLookUpSubNode1Category.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            // Clearing the value stops a sub-category picked under the previous main category from
            // staying selected. When the value changes, this lookup's own change handler cascades
            // the reset down to the second level.
            gridLookUpSubNode1Category.EditValue = null;
        }
        private void SetSubNode2Category()
        {
            if ((object)gridLookUpSubNode1Category.EditValue == null)
            {
                _dataSubNode2Categories = new List<CategoryGridLookupViewModel>();
            }
            else
            {
                _dataSubNode2Categories = new List<CategoryGridLookupViewModel>();
                // Same local ParentId filter as the first level, keyed on the first-level
                // selection.
                _dataSubNode2Categories = _dataCategories.Where(x => x.ParentId == Tools.Tamsayi(gridLookUpSubNode1Category.EditValue)).OrderBy(x => x.Id).ToList();
            }
            gridLookUpSubNode2Category.Properties.DataSource = _dataSubNode2Categories;
            gridLookUpSubNode2Category.Properties.ValueMember = "Id";
            gridLookUpSubNode2Category.Properties.DisplayMember = "Name";
            gridLookUpSubNode2Category.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            // Clearing here lets gridLookUpSubNode2Category_EditValueChanged, when raised, rebuild
            // the brand list for the new category.
            gridLookUpSubNode2Category.EditValue = null;
        }
        private void LoadStockBrands()
        {
            // The test converts the value with Tools.Tamsayi and compares to 0, rather than
            // checking for null. Any value that converts to 0 leaves the brand list empty.
            if (Tools.Tamsayi(gridLookUpSubNode2Category.EditValue) == 0)
            {
                _dataStockBrands = new List<StockBrandGridLookupViewModel>();
            }
            else
            {
                // Unlike categories and models, brands are fetched from the model layer per
                // category on every change, not filtered from a cached list.
                var resultSelectStockBrands = _mdlMarka.GetAllGridLookupByCategoryId(Tools.Tamsayi(gridLookUpSubNode2Category.EditValue));

                // On failure the method returns before rebinding, so the brand lookup keeps its
                // previous data source and selection.
                if (resultSelectStockBrands.Success != true)
                {
                    _tl.ShowWarningMessage(this, this.Text, resultSelectStockBrands.Message);
                    return;
                }
                _dataStockBrands = resultSelectStockBrands.Data;
            }
            gridLookUpStockBrand.Properties.DataSource = _dataStockBrands;
            gridLookUpStockBrand.Properties.ValueMember = "Id";
            gridLookUpStockBrand.Properties.DisplayMember = "Name";
            gridLookUpStockBrand.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            gridLookUpStockBrand.EditValue = null;
        }
        private void RefreshStockModel()
        {
            // Reloads the full model list, not just one brand's models. SetStockModel then filters
            // it locally. On failure _dataStockModels keeps its previous contents.
            var resultAllStockModel = _mdlStockModel.GetAllGridLookupViewModel();
            if (resultAllStockModel.Success != true)
            {
                _tl.ShowWarningMessage(this, this.Text, resultAllStockModel.Message);
                return;
            }
            _dataStockModels = new List<StockModelGridLookupViewModel>();
            _dataStockModels = resultAllStockModel.Data;
        }
        private void SetStockModel()
        {
            List<StockModelGridLookupViewModel> _dataStockModelsFiltered = new List<StockModelGridLookupViewModel>();

            if ((object)gridLookUpStockBrand.EditValue == null)
            {
                _dataStockModelsFiltered = new List<StockModelGridLookupViewModel>();
            }
            else
            {
                _dataStockModelsFiltered = new List<StockModelGridLookupViewModel>();
                // Only models whose StockBrandId equals the selected brand's Id are offered,
                // ordered by Id. With no brand selected the list is empty.
                _dataStockModelsFiltered = _dataStockModels.Where(x => x.StockBrandId == Tools.Tamsayi(gridLookUpStockBrand.EditValue)).OrderBy(x => x.Id).ToList();
            }
            gridLookUpStockModel.Properties.DataSource = _dataStockModelsFiltered;
            gridLookUpStockModel.Properties.ValueMember = "Id";
            gridLookUpStockModel.Properties.DisplayMember = "Name";
            gridLookUpStockModel.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            gridLookUpStockModel.EditValue = null;
        }

        /// <summary>
        /// All three reference lists must load before the lookups are bound. Any failed fetch shows
        /// its message and stops, leaving later lists unloaded and no lookup bound.
        /// </summary>
        private void frm_427_UrunKartiSet_Load(object sender, EventArgs e)
        {
            try
            {
                //CategoryList
                var resultCategories = _mdlCategory.GetAllGetAllGridLookupViewModel();
                if (resultCategories.Success != true)
                {
                    _tl.ShowWarningMessage(this, this.Text, resultCategories.Message);
                    return;
                }
                _dataCategories = new List<CategoryGridLookupViewModel>();
                _dataCategories = resultCategories.Data;

                var resultSelectStockBrands = _mdlMarka.GetAllGridLookup();
                if (resultSelectStockBrands.Success != true)
                {
                    _tl.ShowWarningMessage(this, this.Text, resultSelectStockBrands.Message);
                    return;
                }
                _dataStockBrands = new List<StockBrandGridLookupViewModel>();
                _dataStockBrands = resultSelectStockBrands.Data;

                //StockModelList
                var resultAllStockModel = _mdlStockModel.GetAllGridLookupViewModel();
                if (resultAllStockModel.Success != true)
                {
                    _tl.ShowWarningMessage(this, this.Text, resultAllStockModel.Message);
                    return;
                }
                _dataStockModels = new List<StockModelGridLookupViewModel>();
                _dataStockModels = resultAllStockModel.Data;

                // The order follows the cascade. Categories bind top-down, each call clearing the
                // level below. SetStockModel binds against the brand value, and LoadStockBrands
                // then rebinds brands from the just-cleared second-level category, replacing the
                // full brand list fetched above as the lookup's source.
                this.SetMainCategory();
                this.SetSubNode1Category();
                this.SetSubNode2Category();
                this.SetStockModel();
                this.LoadStockBrands();

            }
            catch (Exception ex)
            {
                // Exceptions are shown as a warning with full exception text instead of closing
                // the form.
                _tl.ShowWarningMessage(this, this.Text, ex.ToString());
            }
        }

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

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A set needs at least one sub-product. An empty list stops the save with an error
                // before anything is sent.
                if (_dataSubStockList.Count == 0)
                {
                    _tl.ShowErrorMessage(this, this.Text, "Alt Ürün Ekleyiniz!");
                    return;
                }

                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // Disabling the button prevents a second submission while the call runs. It is
                // re-enabled only on failure, because success hides the button instead.
                btnSave.Enabled = false;

                // The category comes from the focused row of the second-level popup view, not from
                // EditValue, because the request needs the category Code as well as its Id.
                CategoryGridLookupViewModel selectedRow = (CategoryGridLookupViewModel)gridViewLookUpSubNode2Category.GetFocusedRow();

                // LogoThumb is a PNG thumbnail made at size 128 from the same image bytes sent in
                // StockImage. ImageExtension is taken from the path the picture editor loaded
                // from. KimlikTuru marks the record as a set.
                SetStockAddViewModelHDF postStockModel = new SetStockAddViewModelHDF
                {
                    CreatedBy = TeldaRia.Utilities.Oturum.o.session.userid,
                    CategoryId = selectedRow.Id,
                    CategoryCode = selectedRow.Code,
                    StockBrandId = Tools.Tamsayi(gridLookUpStockBrand.EditValue),
                    StockModelId = Tools.Tamsayi(gridLookUpStockModel.EditValue),
                    Name = txtName.Text,
                    LogoThumb = Tools.CreatePngThumb((byte[])pictureStockImage.EditValue, 128),
                    StockImage = (byte[])pictureStockImage.EditValue,
                    ImageExtension = Path.GetExtension(pictureStockImage.GetLoadedImageLocation()),
                    MaterialInfo = memoMateryalBilgisi.Text,
                    KimlikTuru = "Set",
                    SubStocks = _dataSubStockList
                };
                var resultAdd = _mdl.IxvaToAddSet(postStockModel);
                // On failure the button is re-enabled so the user can correct the input and retry
                // with the same sub-product list.
                if (resultAdd.Success != true)
                {
                    _tl.ShowWarningMessage(this, this.Text, resultAdd.Message);
                    btnSave.Enabled = true;
                    return;
                }
                _tl.ShowAddMessage(this, this.Text, 0);

                // The returned barcode and code are shown for preview. The whole result object
                // goes into the Tag so btnProjeKartiGit_Click can read its Id.
                txtPreviewBarcode.Text = resultAdd.Data.KimlikBarkodu;
                txtPreviewCode.Text = resultAdd.Data.Code;
                txtPreviewCode.Tag = resultAdd.Data;

                // The local sub-product list is replaced by the list in the server's response, and
                // the grid is redrawn from it.
                _dataSubStockList = new List<SubStockViewModel>();
                _dataSubStockList = resultAdd.Data.SubStocks;
                RefreshGridViewSubStockList();

                // After a successful save the wizard navigation and save buttons are hidden. Only
                // the button that opens the saved set remains.
                btnBack.Visible = false;
                btnSave.Visible = false;
                btnNext.Visible = false;
                btnProjeKartiGit.Visible = true;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }


        private void lookUpEditParentCategory_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if ((object)gridLookUpMainCategory.EditValue == null)
                {
                    return;
                }

                // The loading indicator is closed on both the normal path and the exception path,
                // so it never stays open after this handler.
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                string MaterialName = TeldaRia.Tools.getstring(gridLookUpMainCategory.EditValue);

                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();

                // The form is disabled while the message box is up and re-enabled after it closes.
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }
        private void lookUpEditModel_EditValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Runs each time the popup opens. Setting VisibleIndex to -1 hides the key and tree
        /// columns, and the remaining columns get captions. The column names must match
        /// CategoryGridLookupViewModel property names, since a missing column makes the indexer
        /// return null.
        /// </summary>
        private void gridLookUpMainCategory_QueryPopUp(object sender, CancelEventArgs e)
        {
            gridViewLookUpMainCategory.Columns["Id"].VisibleIndex = -1;
            gridViewLookUpMainCategory.Columns["NodeLevel"].VisibleIndex = -1;
            gridViewLookUpMainCategory.Columns["ParentId"].VisibleIndex = -1;
            gridViewLookUpMainCategory.Columns["Code"].Caption = "Ana Kategori Kodu";
            gridViewLookUpMainCategory.Columns["Name"].Caption = "Ana Kategori";
            gridViewLookUpMainCategory.BestFitColumns();
        }
        private void gridLookUpMainCategory_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebinding the first level also clears it, so the reset propagates down the
                // cascade.
                this.SetSubNode1Category();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        private void gridLookUpSubNode1Category_QueryPopUp(object sender, CancelEventArgs e)
        {
            gridViewLookUpSubNode1Category.Columns["Id"].VisibleIndex = -1;
            gridViewLookUpSubNode1Category.Columns["NodeLevel"].VisibleIndex = -1;
            gridViewLookUpSubNode1Category.Columns["ParentId"].VisibleIndex = -1;
            gridViewLookUpSubNode1Category.Columns["Code"].Caption = "Alt Kategori Kodu";
            gridViewLookUpSubNode1Category.Columns["Name"].Caption = "Alt Kategori";
            gridViewLookUpSubNode1Category.BestFitColumns();
        }
        private void gridLookUpSubNode1Category_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.SetSubNode2Category();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        private void gridLookUpSubNode2Category_QueryPopUp(object sender, CancelEventArgs e)
        {
            gridViewLookUpSubNode2Category.Columns["Id"].VisibleIndex = -1;
            gridViewLookUpSubNode2Category.Columns["NodeLevel"].VisibleIndex = -1;
            gridViewLookUpSubNode2Category.Columns["ParentId"].VisibleIndex = -1;
            gridViewLookUpSubNode2Category.Columns["Code"].Caption = "En Alt Kategori Kodu";
            gridViewLookUpSubNode2Category.Columns["Name"].Caption = "En Alt Kategori";
            gridViewLookUpSubNode2Category.BestFitColumns();
        }
        private void gridLookUpStockBrand_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Brand rows are drawn at a fixed height of 56 in the popup.
            // gridViewLookUpStockBrand_CalcRowHeight overrides only group rows.
            gridViewLookUpStockBrand.RowHeight = 56;
        }
        private void gridLookUpStockBrand_EditValueChanged(object sender, EventArgs e)
        {
            // Refilters the cached models by the new brand and clears any model chosen under the
            // previous brand.
            this.SetStockModel();
        }
        private void gridLookUpStockModel_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Hides the key, brand and code columns so only the descriptive model columns show in
            // the popup.
            gridViewLookUpStockModel.Columns["Id"].VisibleIndex = -1;
            gridViewLookUpStockModel.Columns["StockBrandId"].VisibleIndex = -1;
            gridViewLookUpStockModel.Columns["Code"].VisibleIndex = -1;
        }

        private void gridLookUpMainCategory_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Delete button clears the value, which raises the same change handler as a manual
            // edit. Clearing a category or brand therefore also resets its dependent lookups.
            if (e.Button.Kind == ButtonPredefines.Delete) //silme butonu
            {
                gridLookUpMainCategory.EditValue = null;
            }
        }

        private void gridLookUpSubNode1Category_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete) //silme butonu
            {
                gridLookUpSubNode1Category.EditValue = null;
            }
        }

        private void gridLookUpSubNode2Category_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete) //silme butonu
            {
                gridLookUpSubNode2Category.EditValue = null;
            }
        }

        private void gridLookUpStockBrand_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete) //silme butonu
            {
                gridLookUpStockBrand.EditValue = null;
            }
        }
        private void gridLookUpStockModel_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete) //silme butonu
            {
                gridLookUpStockModel.EditValue = null;
            }
            else if (e.Button.Kind == ButtonPredefines.Plus)
            {
                // Opens the model definition form modally with Id 0 and the currently selected
                // brand, so a new model can be created under that brand.
                frm_404_ModelTanitimKarti frm = new frm_404_ModelTanitimKarti(0, Tools.Tamsayi(gridLookUpStockBrand.EditValue));
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();

                frm.Dispose();

                // The reload must come before SetStockModel so a newly created model appears in
                // the filtered list. Because SetStockModel clears the value, the new selection is
                // assigned only afterwards.
                RefreshStockModel();
                SetStockModel();

                // The dialog's Tag, converted to an integer, is selected first. When the dialog
                // closed with OK, the Id of its StockModel replaces it.
                gridLookUpStockModel.EditValue = Tools.Tamsayi(frm.Tag);
                if (frm.DialogResult == DialogResult.OK)
                {
                    gridLookUpStockModel.EditValue = frm.StockModel.Id;
                }
            }
        }
        private void btnSetEkle_Click(object sender, EventArgs e)
        {
            // RowId is Guid.Empty and the ids are the current lookup values converted with
            // Tools.Tamsayi. ShowForm receives this pre-filled row for the sub-product being
            // added.
            var subStock = new SubStockViewModel()
            {
                RowId = Guid.Empty,
                MainParentCategoryId = Tools.Tamsayi(gridLookUpMainCategory.EditValue),
                ParentCategoryId = Tools.Tamsayi(gridLookUpSubNode1Category.EditValue),
                CategoryId = Tools.Tamsayi(gridLookUpSubNode2Category.EditValue),
                StockBrandId = Tools.Tamsayi(gridLookUpStockBrand.EditValue),
                StockModelId = Tools.Tamsayi(gridLookUpStockModel.EditValue),
            };
            ShowForm(subStock);
        }

        private void btnProjeKartiGit_Click(object sender, EventArgs e)
        {
            var res = (SetStockAddViewModelHDF)txtPreviewCode.Tag;

            // The Tag is only set by a successful save, so before that this button does nothing.
            if ((object)res == null)
            {
                return;
            }

            // This form closes first, then the saved set opens by its Id in a non-modal window.
            this.Close();
            frm435AddSet frm435AddFrm = new frm435AddSet(res.Id);
            frm435AddFrm.StartPosition = FormStartPosition.CenterScreen;
            frm435AddFrm.Show();
        }
        private void gridLookUpSubNode2Category_EditValueChanged(object sender, EventArgs e)
        {
            // A new second-level category triggers a fresh brand fetch for that category and
            // clears the brand value.
            this.LoadStockBrands();
        }

        private void gridViewLookUpStockBrand_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            // Negative row handles are group rows. They are held at 20 pixels while data rows keep
            // the popup's configured height.
            if (e.RowHandle < 0)
            {
                e.RowHeight = 20; // Grup başlık satırları küçük kalsın
            }
        }

        private void pictureStockImage_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted. Any other dragged data shows the no-drop cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;

        }

        private void pictureStockImage_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (files != null && files.Length > 0)
            {
                // When several files are dropped, only the first one is used.
                string file = files[0];

                // sadece resim dosyalarını yükle
                string ext = System.IO.Path.GetExtension(file).ToLower();
                // The extension is lower-cased before comparison, so ".JPG" and ".jpg" are both
                // accepted. Any other type is rejected with a message.
                if (ext == ".jpg" || ext == ".jpeg" || ext == ".png" || ext == ".bmp")
                {
                    // The file's raw bytes become the editor's value. This is the same value the
                    // save handler casts to byte[] for the image and thumbnail.
                    pictureStockImage.EditValue = File.ReadAllBytes(file);
                }
                else
                {
                    _tl.ShowErrorMessage(this, this.Text, "Lütfen geçerli bir resim dosyası sürükleyin.");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on explicit disposal, when managed
            // resources may be touched. The base form then releases its own resources in either
            // case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
