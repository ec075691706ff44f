/*
 * A step-by-step wizard for defining a set product card. Next and Back move through the tab pages,
 * and each page's required fields are checked before moving forward. The last page copies the
 * entered values into read-only preview fields. Sub-stock rows live in one list that backs two
 * grids, an editing grid and a preview grid. Rows are added through a dialog, removed through a
 * button column, and both grids are rebound after each add. The constructor binds both grids to
 * the empty list and attaches the delete column, so grid columns exist before any rows are added.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using ReelClassLibrary;
using BririLix.SharedForms;
using BririLix.Sistem;
using ZallaNix.StokYonetimi.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZallaNix.Valtavo.Kartlar;
using Reel.Entities.ViewModels.CategoryViewModels;
using Reel.Entities.ViewModels.StockBrandViewModels;
using Reel.Entities.ViewModels.StockModelViewModels;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using DevExpress.XtraBars;
using DevExpress.Images;

namespace BririLix.StokYonetimi.Kartlar
{
    public partial class frm_427_UrunKartiSet : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Helper used in the delete handler's catch block to show the exception text in a message
        /// box.
        /// </summary>
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Holds every category. SetMainCategory binds only the entries whose ParentId is null to
        /// the main category lookup.
        /// </summary>
        List<CategoryGridLookupViewModel> _dataCategories;
        List<CategoryGridLookupViewModel> _dataSubNode1Categories;
        List<CategoryGridLookupViewModel> _dataSubNode2Categories;
        List<StockBrandGridLookupViewModel> _dataStockBrands;
        List<StockModelGridLookupViewModel> _dataStockModels;
        /// <summary>
        /// SubStock Set Urunleri
        /// </summary>
        private List<SubStockViewModel> _dataSubStockList;
        /// <summary>
        /// A single repository item shared by every cell of the delete column, so one handler
        /// serves all rows.
        /// </summary>
        RepositoryItemButtonEdit _btnDel;
        DevExpress.XtraGrid.Columns.GridColumn _colDel;
        /// <summary>
        /// The four model objects are built in the constructor from the same Oturum.o instance and
        /// its session.
        /// </summary>
        mdl_427_UrunKarti _mdl;
        mdl_402_MarkaKarti _mdlMarka;
        mdl_404_ModelKarti _mdlStockModel;
        mdl369 _mdlCategory;

        public frm_427_UrunKartiSet()
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            _mdl = new mdl_427_UrunKarti(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlMarka = new mdl_402_MarkaKarti(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlCategory = new mdl369(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlStockModel = new mdl_404_ModelKarti(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dataCategories = new List<CategoryGridLookupViewModel>();
            _dataSubNode1Categories = new List<CategoryGridLookupViewModel>();
            _dataSubNode2Categories = new List<CategoryGridLookupViewModel>();
            _dataStockBrands = new List<StockBrandGridLookupViewModel>();
            _dataStockModels = new List<StockModelGridLookupViewModel>();
            _dataSubStockList = new List<SubStockViewModel>();
            // Both grids get the same list instance, so a row added or deleted appears in both
            // once they are rebound. PopulateColumns builds the columns from SubStockViewModel's
            // properties even while the list is empty.
            gridControlSubStockList.DataSource = _dataSubStockList;
            gridViewSubStockList.PopulateColumns();
            gridViewSubStockList.BestFitColumns();
            gridControlSubStockListPreview.DataSource = _dataSubStockList;
            gridViewSubStockListPreview.PopulateColumns();
            gridViewSubStockListPreview.BestFitColumns();

            _btnDel = new RepositoryItemButtonEdit();
            _btnDel.ButtonClick += _btnDel_ButtonClick;
            _btnDel.TextEditStyle = TextEditStyles.HideTextEditor;
            _btnDel.Buttons[0].Kind = ButtonPredefines.Glyph;
            _btnDel.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");
            _btnDel.Buttons[0].Enabled = true;
            // "btnDel" is not a property of the row type, so this column carries no data. It only
            // hosts the button editor, and because it is added after PopulateColumns it sits at
            // the end of the grid.
            _colDel = gridViewSubStockList.Columns.AddVisible("btnDel", "Sil");
            _colDel.ColumnEdit = _btnDel;
            _colDel.Width = 15;
        }

        private void _btnDel_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // A negative handle means the focused row is not a data row in the list, so there
                // is nothing to delete.
                if (gridViewSubStockList.FocusedRowHandle < 0)
                {
                    return;
                }
                if (XtraMessageBox.Show("Silmek istediğinizden emin misiniz", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                // DeleteRow goes through the grid's data source, so the item is removed from
                // _dataSubStockList itself.
                gridViewSubStockList.DeleteRow(gridViewSubStockList.FocusedRowHandle);

            }
            catch (System.Exception x)
            {
                Loading.Close();
                // The form is disabled while the error box is open and re-enabled once it is
                // dismissed.
                Enabled = false;
                _tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// List&lt;T&gt; raises no change notifications, so clearing and reassigning DataSource is
        /// what makes each grid re-read the list after an add.
        /// </summary>
        private void RefreshGridViewSubStockList()
        {
            gridControlSubStockList.DataSource = null;
            gridControlSubStockList.DataSource = _dataSubStockList;
            gridViewSubStockList.BestFitColumns();

            gridControlSubStockListPreview.DataSource = null;
            gridControlSubStockListPreview.DataSource = _dataSubStockList;
            gridViewSubStockListPreview.BestFitColumns();
        }


        /// <summary>
        /// Opens the add dialog, passing the current product name and the given row. Only when the
        /// dialog closes with OK is its SubStockViewModel appended and both grids rebound; Cancel
        /// leaves the list unchanged.
        /// </summary>
        void ShowForm(SubStockViewModel subStockViewModel)
        {
            frm_427_UrunKartiSetEkleme frm = new frm_427_UrunKartiSetEkleme(txtName.Text, subStockViewModel);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();
            if (frm.DialogResult == DialogResult.OK)
            {
                _dataSubStockList.Add(frm.SubStockViewModel);
                RefreshGridViewSubStockList();

            }
        }

        /// <summary>
        /// Redraws the seven step labels against the selected tab index. Example with index 2:
        /// labels 0 and 1 get a check image and no text, label 2 shows "3" in teal, labels 3 to 5
        /// show "4" to "6" in dark gray, and the last label shows "Son".
        /// </summary>
        private void UpdateTabLabels()
        {
            int selectedIndex = tabControl.SelectedTabPageIndex;
            LabelControl[] labels = {
                lblTab1, lblTab2, lblTab3, lblTab4, lblTab5,lblTab6,lblTabEnd
            };

            for (int i = 0; i < labels.Length; i++)
            {

                // Completed steps show only the check image, so their text is cleared.
                if (i < selectedIndex)
                {
                    labels[i].Text = "";
                    labels[i].ImageOptions.Image = ImageResourceCache.Default.GetImage("office2013/actions/apply_16x16.png");
                }
                else if (i == selectedIndex)
                {
                    // The last label always reads "Son" rather than a number, whether it is the
                    // current step or a later one.
                    labels[i].Text = (i == labels.Length - 1) ? "Son" : (i + 1).ToString();
                    labels[i].ForeColor = System.Drawing.Color.Teal;
                    // Both the raster and the SVG image are cleared so that no check mark from an
                    // earlier visit remains.
                    labels[i].ImageOptions.Image = null;
                    labels[i].ImageOptions.SvgImage = null; // SVG 

                }
                else
                {
                    if (i == labels.Length - 1)
                        labels[i].Text = "Son";
                    else
                        labels[i].Text = (i + 1).ToString();

                    labels[i].ImageOptions.Image = null;
                    labels[i].ForeColor = System.Drawing.Color.DarkGray;
                    labels[i].ImageOptions.SvgImage = null;  // SVG

                }

                // This block sits inside the loop, so it runs once per label with the same result
                // each time. It takes effect only when the selected index is 6, the last label's
                // position.
                if (selectedIndex == labels.Length - 1)
                {
    
                        // The preview page is taller than the input pages, which use 400.
                        this.Height = 700;
                        this.Width = 640;
        

                    //Last-Page
                    txtPreviewParent.Text = gridLookUpMainCategory.Text;
                    txtPreviewSub.Text = gridLookUpSubNode1Category.Text;
                    txtPreviewLastSub.Text = gridLookUpSubNode2Category.Text;
                    txtPreviewBrand.Text = gridLookUpStockBrand.Text;
                    txtPreviewModel.Text = gridLookUpStockModel.Text;
                    txtPreviewStockName.Text = txtName.Text;
                    pictureEditPreview.Image = pictureStockImage.Image;
                    memoEdit2.Text = memoMateryalBilgisi.Text;


                }
                else
                {

                    this.Height = 400;
                    this.Width = 640;
                }

            }
        }

        /// <summary>
        /// Validation runs on the page being left, and a failure keeps the wizard on that page. The
        /// increment has no upper check; hiding Next on the last page is what keeps the index in
        /// range.
        /// </summary>
        private void NextPage()
        {

            int tabLenght = tabControl.TabPages.Count;
            int selectedIndex = tabControl.SelectedTabPageIndex;
            if (!ValidationControl(selectedIndex))
                return;


            selectedIndex++;
            tabControl.SelectedTabPageIndex = selectedIndex;

            lblTitle.Text = tabControl.SelectedTabPage.Text;
            lblTitle.ImageOptions.SvgImage = tabControl.SelectedTabPage.ImageOptions.SvgImage;

            btnBack.Visible = true;
            // Example with 7 tabs: moving from index 5 to 6 gives 6 + 1 == 7, so Save is shown and
            // Next is hidden.
            if ((selectedIndex + 1) == tabLenght)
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
        /// Going back skips validation, so partly filled pages can be left. The decrement has no
        /// lower check; Back is hidden at index 0, which keeps the index from going negative.
        /// </summary>
        private void PreviosPage()
        {
            int tabLenght = tabControl.TabPages.Count;
            int selectedIndex = tabControl.SelectedTabPageIndex;


            selectedIndex--;
            tabControl.SelectedTabPageIndex = selectedIndex;

            lblTitle.Text = tabControl.SelectedTabPage.Text;
            lblTitle.ImageOptions.SvgImage = tabControl.SelectedTabPage.ImageOptions.SvgImage;

            // On the first page only Next is offered.
            if (selectedIndex == 0)
            {
                btnBack.Visible = false;
                btnSave.Visible = false;
                btnNext.Visible = true;
            }
            else
            {

                btnBack.Visible = true;
                if ((selectedIndex + 1) == tabLenght)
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

        /// <summary>
        /// Attaches IsNotBlank rules to the required controls of the given page, then validates
        /// each one. Page 0 checks three category lookups, page 1 brand and model, page 2 the name,
        /// page 3 the picture and page 4 the material memo. Any other index has no rules and
        /// returns true. Setting a rule again on a later call replaces the earlier rule for that
        /// control.
        /// </summary>
        private bool ValidationControl(int index)
        {
            List<Control> conts = new List<Control>();
            if (index == 0)
            {
                var con = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule
                {
                    ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank,
                    ErrorText = "Ana Kategori Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };
                dxValidationProvider.SetValidationRule(gridLookUpMainCategory, con);
                conts.Add(gridLookUpMainCategory);
                var con2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule
                {
                    ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank,
                    ErrorText = "Alt Kategori Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };
                dxValidationProvider.SetValidationRule(gridLookUpSubNode1Category, con2);
                conts.Add(gridLookUpSubNode1Category);
                var con3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule
                {
                    ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank,
                    ErrorText = "Alt Kategori Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };
                dxValidationProvider.SetValidationRule(gridLookUpSubNode2Category, con3);
                conts.Add(gridLookUpSubNode2Category);
            }
            if (index == 1)
            {
                var con = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule
                {
                    ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank,
                    ErrorText = "Marka Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };
                dxValidationProvider.SetValidationRule(gridLookUpStockBrand, con);
                conts.Add(gridLookUpStockBrand);
                var con2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule
                {
                    ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank,
                    ErrorText = "Model Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };
                dxValidationProvider.SetValidationRule(gridLookUpStockModel, con2);
                conts.Add(gridLookUpStockModel);
            }
            if (index == 2)
            {
                var con = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule
                {
                    ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank,
                    ErrorText = "Ürün İsmi Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };
                dxValidationProvider.SetValidationRule(txtName, con);
                conts.Add(txtName);
            }
            if (index == 3)
            {
                var con = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule
                {
                    ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank,
                    ErrorText = "Fotoğraf Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };
                dxValidationProvider.SetValidationRule(pictureStockImage, con);
                conts.Add(pictureStockImage);
            }
            if (index == 4)
            {
                var con = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule
                {
                    ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank,
                    ErrorText = "Açıklama Alanını Doldurunuz.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };
                dxValidationProvider.SetValidationRule(memoMateryalBilgisi, con);
                conts.Add(memoMateryalBilgisi);
            }
            var ok = true;
            // The loop does not stop at the first failure, so every blank field on the page is
            // flagged at once. Focus ends on the last failing control in list order.
            foreach (var cont in conts)
            {
                var validationResult = dxValidationProvider.Validate(cont);
                if (!validationResult)
                {

                    ok = false;
                    cont.Focus();
                }
            }
            return ok;
        }

        /// <summary>
        /// Binds only root categories (ParentId null), ordered by Id, with Id as the stored value
        /// and Name as the shown text. Clearing EditValue afterwards drops any selection that
        /// referred to the previous data source.
        /// </summary>
        void SetMainCategory()
        {
            var _b = _dataCategories.Where(x => x.ParentId == null).OrderBy(x => x.Id)
                .ToList();
            gridLookUpMainCategory.Properties.DataSource = _b;
            gridLookUpMainCategory.Properties.ValueMember = "Id";
            gridLookUpMainCategory.Properties.DisplayMember = "Name";
            gridLookUpMainCategory.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            gridLookUpMainCategory.EditValue = null;
        }
    }

}
