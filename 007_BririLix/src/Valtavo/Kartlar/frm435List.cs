/*
 * Shows a ribbon form that lists project cards in a read-only grid and runs project actions from
 * its buttons. The constructor binds an empty list and builds the context menu and, if allowed, an
 * edit-button column. Load restores a saved grid layout and shows buttons by permission. Before a
 * guarded action, SetParameters re-reads the user's permissions, so each click checks them again.
 * Listing goes through GetAll, which fetches every project from _mdl and keeps only rows whose
 * department code is in the allowed set; the result is stored in _dataSourceProjects and bound by
 * RefreshGridViewProjectCartiList. The add, set, edit and customs forms open from here; the KDV
 * and account-code updates use small dialog controls nested in this class.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using Reel.Core;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.IxvaToViewModels.ProjectViewModels;
using BririLix.Sistem;
using BririLix.StokYonetimi.Kartlar;
using ZallaNix.Valtavo.Kartlar;
using JalmeRia;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tools = BririLix.Sistem.Tools;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm435List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Değişkenler

        /// <summary>
        /// Helper that shows messages, exports to Excel and saves or deletes the grid layout for
        /// this form.
        /// </summary>
        private Tools _tl;
        mdl435 _mdl;
        /// <summary>
        /// Rows bound to the grid; listing swaps in a whole new list rather than changing this one.
        /// </summary>
        List<ProjectViewModelHDF> _dataSourceProjects;
        /// <summary>
        /// Set to 435 in the constructor and replaced on Load with the number parsed from the
        /// form's Tag; it keys permission reads and saved layouts.
        /// </summary>
        private int _menuNo;
        JalmeRia.Params _params;

        /// <summary>
        /// The four permission flags start false and are filled by SetParameters; if that read
        /// fails they keep their previous values.
        /// </summary>
        private bool _authorizedforAdd;
        private bool _authorizedforEdit;
        private bool _authorizedforDelete;
        private bool _authorizedforList;
        /// <summary>
        /// True when a saved grid layout was found; refreshes then skip BestFitColumns so saved
        /// column widths stay as they are.
        /// </summary>
        private bool _isAppearanceExist = false;
        /// <summary>
        /// Gates the customs tax approval action; it starts true and nothing else in this class
        /// assigns it.
        /// </summary>
        private bool _gumrukOnayYetkisi = true;
        private DevExpress.XtraBars.PopupMenu _popupMenu;
        /// <summary>
        /// Semicolon-separated department codes read from menu 434's settings; GetAll keeps only
        /// projects whose department is listed here.
        /// </summary>
        private string _allowDepartmentCodes;

        #endregion Değişkenler

        #region Constructor

        /// <summary>
        /// The order matters: the grid is bound before SetParameters runs, and the edit column is
        /// added only after permissions are known.
        /// </summary>
        public frm435List()
        {
            #region Initialize

            // Set before any parameter read, because SetParameters and the layout path use this
            // value.
            _menuNo = 435;
            InitializeComponent();
            _tl = new Tools();
            _params = new Params();
            // Uses the shared session object for both arguments; every data call on this form goes
            // through this instance.
            _mdl = new mdl435(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dataSourceProjects = new List<ProjectViewModelHDF>();

            #endregion Initialize

            // A separate BarManager tied to this form hosts the right-click popup menu, which
            // cannot be built without a manager.
            var barManager = new DevExpress.XtraBars.BarManager();
            barManager.Form = this;

            _popupMenu = new DevExpress.XtraBars.PopupMenu(barManager);

            DevExpress.XtraBars.BarButtonItem copyItem =
                new DevExpress.XtraBars.BarButtonItem(barManager, "Kopyala");
            // Icon comes from the DevExpress built-in image cache, so no project resource is
            // needed.
            copyItem.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/copy_16x16.png");
            copyItem.ItemClick += CopyItem_ItemClick;
            _popupMenu.AddItem(copyItem);

            #region GridView Attributes

            //Grid View Read Only

            gridViewProjectCardList.PopulateColumns();
            // Marks every column present at this point as not editable, so the grid works only as
            // a list.
            for (int i = 0; i < gridViewProjectCardList.Columns.Count; i++)
            {
                gridViewProjectCardList.Columns[i].OptionsColumn.AllowEdit = false;
            }

            //Grid View Read Only

            gridControlProjectCardList.DataSource = _dataSourceProjects;
            // Rebuilds columns from the properties of ProjectViewModelHDF now that the list type
            // is bound.
            gridViewProjectCardList.PopulateColumns();

            //Set Parameters

            SetParameters();

            //Create Edit Buttons

            if (_authorizedforEdit)
            {
                // One shared editor draws a glyph-only button in every row of the edit column;
                // clicking it goes to Btnedit_ButtonClick.
                var repositoryItemButtonEditAbstract = new RepositoryItemButtonEdit();
                repositoryItemButtonEditAbstract.ButtonClick += Btnedit_ButtonClick;

                // Hiding the text part leaves just the button in the cell.
                repositoryItemButtonEditAbstract.TextEditStyle = TextEditStyles.HideTextEditor;
                repositoryItemButtonEditAbstract.Buttons[0].Kind = ButtonPredefines.Glyph;
                repositoryItemButtonEditAbstract.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");

                // Adds a column that has no matching property on the model, so it only holds the
                // button.
                GridColumn Col_Edit = gridViewProjectCardList.Columns.AddVisible("btnedit", "Düzenle");

                Col_Edit.ColumnEdit = repositoryItemButtonEditAbstract;
                // Width 15 fits the glyph; VisibleIndex 0 puts the column first, where
                // CustomDrawCell also acts.
                Col_Edit.Width = 15;
                Col_Edit.VisibleIndex = 0;
            }

            //Create Edit Buttons

            gridViewProjectCardList.BestFitColumns();

            #endregion GridView Attributes
        }

        #endregion Constructor

        /// <summary>
        /// Copies the focused cell's display text, as formatted in the grid, to the clipboard;
        /// empty text is skipped and any exception is ignored so a failed copy does not interrupt
        /// the user.
        /// </summary>
        void CopyItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                GridView view = null;
                view = gridViewProjectCardList;
                if (view != null)
                {
                    string str = view.GetFocusedDisplayText();
                    if (!string.IsNullOrEmpty(str))
                    {
                        Clipboard.SetText(str);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #region Show Edit Form

        /// <summary>
        /// Opens the edit form modally for the given project id; after an OK result it reloads the
        /// whole list from the server and rebinds it, and after any other result the grid is left
        /// as it was.
        /// </summary>
        private void ShowEditForm(int id)
        {
            frm435Edit frm = new frm435Edit(id);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(); frm.Dispose();
            try
            {
                if (frm.DialogResult == DialogResult.OK)
                {
                    // The loading overlay covers only the server fetch; it is closed before the
                    // grid is rebound.
                    BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                    _dataSourceProjects = new List<ProjectViewModelHDF>();
                    _dataSourceProjects = GetAll();
                    BririLix.SharedForms.Loading.Close();
                    RefreshGridViewProjectCartiList();
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        #endregion Show Edit Form

        #region Set Parameters

        /// <summary>
        /// Reads add, delete, list and edit permissions for the current menu and user, then the
        /// allowed department codes from menu 434. Any exception is swallowed, so on failure the
        /// flags and codes keep their earlier values.
        /// </summary>
        public void SetParameters()
        {
            try
            {
                Params.Parametre preadd = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.Ekle);
                Params.Parametre predelete = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.Sil);
                Params.Parametre prelist = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.Listele);
                Params.Parametre preedit = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.Düzelt);
                // Each permission result is turned into a bool by getbool and stored in its flag.
                _authorizedforDelete = TeldaRia.Tools.getbool(predelete.sonuc); //Silme yetkisi
                _authorizedforList = TeldaRia.Tools.getbool(prelist.sonuc); //Listeleme yetkisi
                _authorizedforEdit = TeldaRia.Tools.getbool(preedit.sonuc); //Düzenleme yetkisi
                _authorizedforAdd = TeldaRia.Tools.getbool(preadd.sonuc); //Ekleme yetkisi

                // Department codes come from a different menu number than the other permissions,
                // so one setting can serve more than one screen.
                var depMenuNo = 434;
                Params.Parametre predepCodes = _params.ParametreOku(Utilities.Oturum.o, depMenuNo, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.AllowDepartmentCodes);
                _allowDepartmentCodes = TeldaRia.Tools.getstring(predepCodes.sonuc);
            }
            catch { }
        }

        #endregion Set Parameters

        #region ShowForm

        /// <summary>
        /// Opens the add form without a modal loop, so the refresh below runs at once while that
        /// form is still open; it rebinds the current list without fetching from the server.
        /// </summary>
        private void ShowForm()
        {
            frm435Add frm = new frm435Add();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                RefreshGridViewProjectCartiList();
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // The overlay is closed here too, so a failed refresh does not leave it on screen.
                BririLix.SharedForms.Loading.Close();
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        #endregion ShowForm

        #region ShowForm Gümrük Vergi Onayı

        /// <summary>
        /// Shows the customs tax approval form modally for the given model, then rebinds the
        /// current list without reloading it.
        /// </summary>
        private void ShowFormGumrukVergiOnayi(ProjectGumrukOnayViewModelHDF model)
        {
            frm435GumrukVergiOnay frm = new frm435GumrukVergiOnay(model);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(); frm.Dispose();
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                BririLix.SharedForms.Loading.Close();
                RefreshGridViewProjectCartiList();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        #endregion ShowForm Gümrük Vergi Onayı

        #region ShowFormSet

        /// <summary>
        /// Opens the set-project form modally; 0 is passed from the new-set button. Afterwards the
        /// current list is rebound without a server fetch.
        /// </summary>
        private void ShowFormSet(int id)
        {
            frm435AddSet frm = new frm435AddSet(id);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(); frm.Dispose();
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                RefreshGridViewProjectCartiList();
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        #endregion ShowFormSet

        #region Grid Button Edit
        /// <summary>
        /// Handles the row edit button: it needs a data row to be focused and the edit permission,
        /// which is read again at click time, before opening the edit form for that row's Id.
        /// </summary>
        private void Btnedit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Negative handles mean no data row is focused, for example a group row or the
                // auto-filter row.
                if (gridViewProjectCardList.FocusedRowHandle < 0) return;
                ProjectViewModelHDF model = (ProjectViewModelHDF)gridViewProjectCardList.GetFocusedRow();
                if (model != null)
                {
                    SetParameters();
                    if (!_authorizedforEdit)
                    {
                        _tl.ShowWarningMessage(this, Text, InformationMessage.YouAreNotAuthorizedforEdit);
                        return;
                    }
                    ShowEditForm(model.Id);
                    // Closes the overlay in case the edit flow left it open.
                    BririLix.SharedForms.Loading.Close();
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        #endregion Grid Button Edit

        #region RefreshGridViewProjectCartiList

        /// <summary>
        /// Setting DataSource to null first makes the grid rebind even when the same list instance
        /// is assigned again.
        /// </summary>
        private void RefreshGridViewProjectCartiList()
        {
            gridControlProjectCardList.DataSource = null;
            gridControlProjectCardList.DataSource = _dataSourceProjects;

            // Columns are auto-sized only when no saved layout exists, so a restored layout keeps
            // its widths.
            if (!_isAppearanceExist) // Stil dosyası yoksa otomatik en boy kullansın
            {
                gridViewProjectCardList.BestFitColumns();
            }
        }

        #endregion RefreshGridViewProjectCartiList

        #region Grid Events

        #region Create Datas

        /// <summary>
        /// Zero is passed as the id to ShowFormSet for a new set project.
        /// </summary>
        private void btnYeniSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowFormSet(0);
        }

        #endregion Create Datas

        #region frmLoad

        /// <summary>
        /// Restores a saved layout, re-reads permissions and shows each button the user is allowed
        /// to use; buttons left hidden in the designer stay hidden.
        /// </summary>
        private void frm435List_Load(object sender, EventArgs e)
        {
            // The layout path is built with the menu number from the constructor, since Tag is
            // read only afterwards. Example:
            // LayOutFolder\435_<userid>_gridViewProjectCardList.xml.
            _isAppearanceExist = false;
            //BURADA yüklenecek stil varmı yokmu arayacağız önce.
            string path = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + (gridViewProjectCardList.Name) + ".xml";

            if (File.Exists(path))
            {
                _isAppearanceExist = true;
                gridViewProjectCardList.RestoreLayoutFromXml(path);
            }

            // From here on the menu number comes from the form's Tag, and the layout flag is set
            // again by the helper for that number.
            _menuNo = TeldaRia.Tools.Tamsayi(Tag);
            _isAppearanceExist = _tl.IsLayoutXmlExist(gridViewProjectCardList, _menuNo);
            SetParameters();

            if (_authorizedforDelete)
            {
                btnSil.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            if (_authorizedforList)
            {
                btnListele.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            if (_authorizedforAdd)
            {
                btnAddProject.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnYeniSet.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            // Only a user whose code is exactly "ADMIN" sees the KDV and account-code update
            // buttons; the comparison is case-sensitive.
            if (Utilities.Oturum.o.session.userkod == "ADMIN")
            {
                btnKDVGuncelle.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnCariKodDegistir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }

        #endregion frmLoad

        #region Get list from controller

        /// <summary>
        /// Fetches every project, then keeps only rows in allowed departments. If the server call
        /// fails it shows the message and returns null rather than an empty list.
        /// </summary>
        public List<ProjectViewModelHDF> GetAll()
        {
            var result = _mdl.GetAll(GetAllStatus.All);
            if (!result.Success)
            {
                _tl.ShowErrorMessage(this, Text, result.Message);
                return null;
            }

            // Splits the allowed codes on ';', drops empty parts and trims the rest into a
            // case-insensitive set. Example: "A01; b02;;" gives {A01, b02}.
            var allowedCodes = new HashSet<string>(_allowDepartmentCodes
                .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim()), StringComparer.OrdinalIgnoreCase);

            // A row is kept only if its DepartmentCode is not blank and its trimmed value is in
            // the set. With the set above, " B02 " is kept and null or blank codes are dropped; an
            // empty code list keeps no rows.
            var list = result.Data
                .Where(x => !string.IsNullOrWhiteSpace(x.DepartmentCode) &&
                            allowedCodes.Contains(x.DepartmentCode.Trim()))
                .ToList();

            return list;
        }

        #endregion Get list from controller

        #region btnListele_Click

        /// <summary>
        /// Re-checks the list permission on every click, then reloads from the server and rebinds
        /// the grid under the loading overlay.
        /// </summary>
        private void btnListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SetParameters();
                if (!_authorizedforList)
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.YouAreNotAuthorizedforList);
                    return;
                }
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                _dataSourceProjects = GetAll();
                RefreshGridViewProjectCartiList();
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        #endregion btnListele_Click

        #region btnSil_Click

        /// <summary>
        /// Deletes the focused project after a permission check and a confirmation whose default
        /// button is No. The server delete runs first, and the row leaves the grid only if that
        /// call succeeds.
        /// </summary>
        private void btnSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewProjectCardList.FocusedRowHandle < 0) return;
                SetParameters();
                if (!_authorizedforDelete)
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.YouAreNotAuthorizedforDeleted);
                    return;
                }
                DialogResult dr = XtraMessageBox.Show(InformationMessage.AreYouSureForDelete, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No) return;

                // Commits any pending cell edit before the focused row object is read.
                gridViewProjectCardList.PostEditor();
                ProjectViewModelHDF model = (ProjectViewModelHDF)gridViewProjectCardList.GetFocusedRow();

                if (model != null)
                {
                    //Gelen model ile kaydı sileceğiz bundan ben anlıyorum.
                    IResult result = _mdl.Delete(model.Id);
                    if (!result.Success)
                    {
                        _tl.ShowWarningMessage(this, Text, result.Message);
                        return;
                    }

                    //Burada dataSource satırını sileceğiz
                    gridViewProjectCardList.DeleteRow(gridViewProjectCardList.FocusedRowHandle);
                    _tl.ShowInformationMessage(this, Text, InformationMessage.DeleteCompleted);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        #endregion btnSil_Click

        #region btnXlsx_Click

        /// <summary>
        /// Exports the grid as shown, with its filters and columns, to an .xlsx file through the
        /// helper.
        /// </summary>
        private void btnXlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.ExportToXLSX(this, gridViewProjectCardList);
        }

        #endregion btnXlsx_Click

        #region btnXls_Click

        private void btnXls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.ExportToXLS(this, gridViewProjectCardList);
        }

        #endregion btnXls_Click

        #region btnSaveView_Click

        /// <summary>
        /// Saves the current grid layout under the current menu number; Load looks for it next
        /// time.
        /// </summary>
        private void btnSaveView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.SaveLayoutToXml(this, gridViewProjectCardList, _menuNo, true);
        }

        #endregion btnSaveView_Click

        #region btnDelView_Click

        /// <summary>
        /// Removes the saved layout for this menu number through the helper.
        /// </summary>
        private void btnDelView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.DeleteViewOptions(this, gridViewProjectCardList, _menuNo, true);
        }

        #endregion btnDelView_Click

        private void btnAddProject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm();
        }

        #endregion Grid Events Click

        /// <summary>
        /// Builds a customs approval model from the focused row's sto_Guid and approval status plus
        /// fixed tax values, opens the approval form, then removes the row from the grid and shows
        /// the saved message.
        /// </summary>
        private void btnGumrukVergiOnayı_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewProjectCardList.FocusedRowHandle < 0) return;

                gridViewProjectCardList.PostEditor();
                ProjectViewModelHDF model = (ProjectViewModelHDF)gridViewProjectCardList.GetFocusedRow();

                if (model != null)
                {
                    ProjectGumrukOnayViewModelHDF gumrukOnayModel = new ProjectGumrukOnayViewModelHDF();
                    gumrukOnayModel.sto_Guid = model.sto_Guid;
                    gumrukOnayModel.GTIPKodu = "TESTGTİP-001";
                    gumrukOnayModel.VergiPointer = 2;
                    gumrukOnayModel.OtvUygulama = "Alışta tutardan";
                    gumrukOnayModel.OtvOranTutar = 1;
                    gumrukOnayModel.OtvListeNo = "ÖTV 2.LİSTE";
                    gumrukOnayModel.GumrukOnayDurumu = model.GumrukOnayDurumu;
                    gumrukOnayModel.GumrukVergiOrani = "%20";

                    // This check runs after the model is built and before the form opens.
                    if (!_gumrukOnayYetkisi)
                    {
                        _tl.ShowWarningMessage(this, Text, InformationMessage.YouAreNotAuthorizedforEdit);
                        return;
                    }
                    ShowFormGumrukVergiOnayi(gumrukOnayModel);
                    //Burada dataSource satırını sileceğiz
                    gridViewProjectCardList.DeleteRow(gridViewProjectCardList.FocusedRowHandle);
                    _tl.ShowInformationMessage(this, Text, InformationMessage.SaveCompleted);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Dialog body for the KDV update, built in code: a layout of editors whose values the
        /// handler reads through the read-only properties below once the dialog returns OK.
        /// </summary>
        public class KdvGuncellemeUserControl : XtraUserControl
        {
            private GridLookUpEdit lookupKDV;
            private TextEdit txtStokKodu;
            private TextEdit txtprojeKodu;
            private CheckEdit chkOtvDegistir;
            private CalcEdit clcOtvOrani;
            private ImageComboBoxEdit cmbOtvUygulama;
            private ImageComboBoxEdit cmbOtvListeno;

            public KdvGuncellemeUserControl(List<ReelClassLibrary.MIKRO.ORTAK.VERGI> vergiPointers, string projeKodu)
            {
                var layoutControl = new LayoutControl();
                layoutControl.Dock = DockStyle.Fill;

                this.lookupKDV = new GridLookUpEdit();
                this.txtStokKodu = new TextEdit();
                this.txtprojeKodu = new TextEdit();
                this.chkOtvDegistir = new CheckEdit();
                this.clcOtvOrani = new CalcEdit();
                this.cmbOtvUygulama = new ImageComboBoxEdit();
                this.cmbOtvListeno = new ImageComboBoxEdit();

                // The lookup shows VergiIsim and returns VergiPointer as its value, taken from the
                // list passed in.
                this.lookupKDV.Properties.DataSource = vergiPointers;
                this.lookupKDV.Properties.ValueMember = "VergiPointer";
                this.lookupKDV.Properties.DisplayMember = "VergiIsim";
                this.lookupKDV.Properties.View.PopulateColumns();
                this.lookupKDV.Properties.View.OptionsView.ShowColumnHeaders = true;
                this.lookupKDV.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                this.lookupKDV.Properties.NullText = "KDV Seçiniz!";

                this.chkOtvDegistir.Text = "Ötv Değiştir";

                this.cmbOtvUygulama.Properties.Items.Clear();
                // Items are filled from the enum, so the selected EditValue is an enum member that
                // the properties below cast back.
                this.cmbOtvUygulama.Properties.Items.AddEnum<ReelClassLibrary.ORTAK.ENUM.OTVUygulamaTipleri>();

                this.cmbOtvListeno.Properties.Items.Clear();
                this.cmbOtvListeno.Properties.Items.AddEnum<ReelClassLibrary.ORTAK.ENUM.OTVListeNo>();

                // The project code starts with the caller's value but stays editable, and
                // ProjeKodu returns what is in the box.
                this.txtprojeKodu.Text = projeKodu;

                layoutControl.AddItem("Stok Kodu", this.txtStokKodu).TextLocation = Locations.Top;
                layoutControl.AddItem("Proje Kodu", this.txtprojeKodu).TextLocation = Locations.Top;
                layoutControl.AddItem("KDV", this.lookupKDV).TextLocation = Locations.Top;
                layoutControl.AddItem("ÖTV Değiştir", this.chkOtvDegistir).TextLocation = Locations.Top;
                layoutControl.AddItem("ÖTV Oranı", this.clcOtvOrani).TextLocation = Locations.Top;
                layoutControl.AddItem("ÖTV Uygulama Tipi", this.cmbOtvUygulama).TextLocation = Locations.Top;
                layoutControl.AddItem("ÖTV Liste No", this.cmbOtvListeno).TextLocation = Locations.Top;

                Controls.Add(layoutControl);
                Height = 300;
                Dock = DockStyle.Top;
            }

            /// <summary>
            /// Converts the lookup value to an int with Tamsayi.
            /// </summary>
            public int VergiPointer
            {
                get
                {
                    return TeldaRia.Tools.Tamsayi(this.lookupKDV.EditValue);
                }
            }

            public string StokKodu
            {
                get
                {
                    return this.txtStokKodu.Text;
                }
            }

            public string ProjeKodu
            {
                get
                {
                    return this.txtprojeKodu.Text;
                }
            }

            public bool OtvDegistir
            {
                get
                {
                    return this.chkOtvDegistir.Checked;
                }
            }
            public decimal OtvOrani
            {
                get
                {
                    return TeldaRia.Tools.getdeci(this.clcOtvOrani.Value);
                }
            }
            public ReelClassLibrary.ORTAK.ENUM.OTVUygulamaTipleri OTVUygulamaTipi
            {
                get
                {
                    // Unboxing cast: reading this with no item selected throws. The handler reads
                    // these enum properties only when the ÖTV checkbox is checked.
                    return (ReelClassLibrary.ORTAK.ENUM.OTVUygulamaTipleri)this.cmbOtvUygulama.EditValue;
                }
            }
            public ReelClassLibrary.ORTAK.ENUM.OTVListeNo OTVListeNo
            {
                get
                {
                    return (ReelClassLibrary.ORTAK.ENUM.OTVListeNo)this.cmbOtvListeno.EditValue;
                }
            }
        }

        /// <summary>
        /// Dialog body with one text box for the new account code, which is read through CariKod.
        /// </summary>
        public class CariGuncellemeUserControl : XtraUserControl
        {
            private TextEdit txtCariKodu;

            public CariGuncellemeUserControl()
            {
                var layoutControl = new LayoutControl();
                layoutControl.Dock = DockStyle.Fill;

                this.txtCariKodu = new TextEdit();

                layoutControl.AddItem("Cari Kodu", this.txtCariKodu).TextLocation = Locations.Top;

                Controls.Add(layoutControl);
                Height = 200;
                Dock = DockStyle.Top;
            }

            public string CariKod
            {
                get
                {
                    return this.txtCariKodu.Text;
                }
            }
        }

        /// <summary>
        /// Opens a dialog to change the stock's KDV pointer and, optionally, its ÖTV settings. The
        /// project code is prefilled from the focused row's ErpProjectId, and the update runs only
        /// on OK.
        /// </summary>
        private void btnKDVGuncelle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewProjectCardList.PostEditor();
                ProjectViewModelHDF model = (ProjectViewModelHDF)gridViewProjectCardList.GetFocusedRow();

                if (model == null) return;
                // This pointer list is passed to GetVergiPointers, and the result fills the KDV
                // lookup.
                var vergiPointerText = "1;2;3;4";
                List<ReelClassLibrary.MIKRO.ORTAK.VERGI> kdvData = new List<ReelClassLibrary.MIKRO.ORTAK.VERGI>();
                kdvData = this._mdl.GetVergiPointers(vergiPointerText).Data;

                var _userControl = new KdvGuncellemeUserControl(kdvData, model.ErpProjectId);
                // Buttons are Cancel then OK, and index 0 makes Cancel the default.
                var xtraDialogArgs = new XtraDialogArgs(null, null, _userControl, "KDV Güncelleme",
                    new[] { DialogResult.Cancel, DialogResult.OK }, 0, DevExpress.Utils.DefaultBoolean.Default,
                    MessageBeepSound.Default);
                DialogResult res = XtraDialog.Show(xtraDialogArgs);

                if (res == DialogResult.OK)
                {
                    var pointer = _userControl.VergiPointer;
                    var stokKodu = _userControl.StokKodu;
                    string projeKodu = _userControl.ProjeKodu;

                    bool otvDegistir = _userControl.OtvDegistir;
                    // These defaults are sent when ÖTV is not being changed; the user's ÖTV values
                    // replace them only when the checkbox is ticked.
                    decimal otvOrani = 0;
                    ReelClassLibrary.ORTAK.ENUM.OTVUygulamaTipleri otvUygulamaTipi = ReelClassLibrary.ORTAK.ENUM.OTVUygulamaTipleri.Alistatutardan;
                    ReelClassLibrary.ORTAK.ENUM.OTVListeNo otvListeNo = ReelClassLibrary.ORTAK.ENUM.OTVListeNo.OZELLISTE;
                    if (otvDegistir)
                    {
                        otvOrani = _userControl.OtvOrani;
                        otvUygulamaTipi = _userControl.OTVUygulamaTipi;
                        otvListeNo = _userControl.OTVListeNo;
                    }

                    var result = this._mdl.StokKdvGuncelle(projeKodu, stokKodu, pointer, otvDegistir, otvOrani, otvUygulamaTipi, otvListeNo);
                    if (!result.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, result.Message);
                        return;
                    }

                    _tl.ShowInformationMessage(this, Text, "Kdv Bilgileri güncellendi!");
                }

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Opens the copy menu on a right click, but only over a data cell, so headers and empty
        /// space show no menu.
        /// </summary>
        private void gridViewProjectCardList_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridView view = gridViewProjectCardList;
                // allow popup menu only when mouse over a data row
                if (view != null && view.CalcHitInfo(e.Location).InRowCell)
                {
                    // display the popup menu
                    _popupMenu.ShowPopup(MousePosition);
                }
            }
        }

        /// <summary>
        /// Changes the account code for the focused row's ErpProjectId. An empty code entered in
        /// the dialog is rejected before any server call.
        /// </summary>
        private void btnCariKodDegistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewProjectCardList.PostEditor();
                ProjectViewModelHDF model = (ProjectViewModelHDF)gridViewProjectCardList.GetFocusedRow();

                if (model == null) return;
                var _userControl = new CariGuncellemeUserControl();
                var xtraDialogArgs = new XtraDialogArgs(null, null, _userControl, "Cari Güncelleme",
                    new[] { DialogResult.Cancel, DialogResult.OK }, 0, DevExpress.Utils.DefaultBoolean.Default,
                    MessageBeepSound.Default);
                DialogResult res = XtraDialog.Show(xtraDialogArgs);

                if (res == DialogResult.OK)
                {
                    if (String.IsNullOrEmpty(_userControl.CariKod))
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Cari Kod Zorunlu!");
                        return;
                    }

                    var result = this._mdl.CariKodGuncelle(model.ErpProjectId, _userControl.CariKod);
                    if (!result.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, result.Message);
                        return;
                    }

                    _tl.ShowInformationMessage(this, this.Text, "Cari Kod güncellendi!");
                }

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// For rows with no detail rows, clears the expand button rectangle in the first visible
        /// column, so no expand button is drawn there.
        /// </summary>
        private void gridViewProjectCardList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Column.VisibleIndex == 0 && view.IsMasterRowEmpty(e.RowHandle))
            {
                (e.Cell as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo).CellButtonRect = System.Drawing.Rectangle.Empty;
            }
        }
    }
}
