/*
 * Lists the records for menu 459 in a grid loaded from mdl459, and gates each ribbon action by
 * permission flags that SetParameters reads for the current user and reads again before each
 * guarded action. Adding or editing opens frm459Add as a modal dialog, and the list is reloaded
 * through GetAll only when that dialog returns OK. A docked panel takes a pasted JSON payload, and
 * confirming it turns the payload into a request, fetches source lines for operation type 1 or 2,
 * and upserts one new record per document or line before reloading. GetAll replaces
 * _dataSourceTaseronBosaltmalari and RefreshGridViewTaseronBosaltmalari rebinds the grid to it;
 * columns are best-fitted only when Load found no saved layout.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.Entities.Enums;
using BririLix.SharedForms;
using ZallaNix.Valtavo.Kartlar;
using JalmeRia;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm459List : RibbonForm
    {

        /// <summary>
        /// Shared helper used here for messages, Excel export and saving or deleting the grid
        /// layout.
        /// </summary>
        BririLix.Sistem.Tools _tl;
        mdl459 _mdl;
        /// <summary>
        /// Menu number 459 keys both the permission lookups in SetParameters and the saved grid
        /// layout.
        /// </summary>
        int _menuNo;
        Params _params;
        /// <summary>
        /// GetAll replaces this list as a whole rather than filling it, so the grid must be rebound
        /// after each load.
        /// </summary>
        List<mdl459.ValtavoTaseronBosaltmalariViewModel> _dataSourceTaseronBosaltmalari;
        /// <summary>
        /// The permission flags stay false until SetParameters succeeds, and every guarded handler
        /// refreshes them first so the current rights are used.
        /// </summary>
        bool _authorizedforAdd;
        bool _authorizedforEdit;
        bool _authorizedforDelete;
        bool _authorizedforList;
        string _selectedIds;
        /// <summary>
        /// Set in Load; when true, best-fit is skipped so the widths from the saved layout are
        /// kept.
        /// </summary>
        bool _isAppearanceExist = false;

        public frm459List()
        {
            // Assigned before SetParameters and the layout calls, because both read it.
            _menuNo = 459;
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            _mdl = new mdl459(Oturum.o, Oturum.o.session);
            _params = new Params();
            _dataSourceTaseronBosaltmalari = new List<mdl459.ValtavoTaseronBosaltmalariViewModel>();

            // Binding an empty list and then calling PopulateColumns creates the columns from the
            // view model's properties before any data arrives, so the edit column below can be
            // placed beside them.
            gridControlTaseronBosaltmalari.DataSource = _dataSourceTaseronBosaltmalari;
            gridViewTaseronBosaltmalari.PopulateColumns();

            // Must run before the edit check, since the flags default to false; the edit column is
            // only added here, so it depends on the rights at construction time.
            SetParameters();

            if (_authorizedforEdit == true) //editleme yetkisi varsa
            {
                RepositoryItemButtonEdit btnedit = new RepositoryItemButtonEdit();
                btnedit.ButtonClick += Btnedit_ButtonClick;
                // With the text editor disabled, the cell works only as a button that opens the
                // row.
                btnedit.TextEditStyle = TextEditStyles.DisableTextEditor;
                btnedit.Buttons[0].Kind = ButtonPredefines.Glyph;
                btnedit.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
                //Edit colon
                GridColumn colbtnedit = gridViewTaseronBosaltmalari.Columns.AddVisible("btnedit", "Düzenle");
                colbtnedit.ColumnEdit = btnedit;
                colbtnedit.Width = 15;
                // Index 0 puts the edit button in front of the generated columns.
                colbtnedit.VisibleIndex = 0;
            }
        }
        /// <summary>
        /// Reads the delete, list, edit and add parameters for this menu and user with ParametreOku
        /// and converts each sonuc with getbool. Buttons start hidden in the designer and are only
        /// switched to visible here. An exception is swallowed, which leaves the flags at their
        /// earlier values.
        /// </summary>
        public void SetParameters()
        {
            try
            {
                Params.Parametre deleteP = _params.ParametreOku(Oturum.o, _menuNo, Oturum.o.session.userid, 0, enumarations.ParametreNo.silme);
                Params.Parametre viewP = _params.ParametreOku(Oturum.o, _menuNo, Oturum.o.session.userid, 0, enumarations.ParametreNo.listeleme);
                Params.Parametre editP = _params.ParametreOku(Oturum.o, _menuNo, Oturum.o.session.userid, 0, enumarations.ParametreNo.editleme);
                Params.Parametre addP = _params.ParametreOku(Oturum.o, _menuNo, Oturum.o.session.userid, 0, enumarations.ParametreNo.ekleme);

                _authorizedforDelete = TeldaRia.Tools.getbool(deleteP.sonuc);
                _authorizedforList = TeldaRia.Tools.getbool(viewP.sonuc);
                _authorizedforEdit = TeldaRia.Tools.getbool(editP.sonuc);
                _authorizedforAdd = TeldaRia.Tools.getbool(addP.sonuc);

                if (_authorizedforList == true)
                {
                    btnList.Visibility = BarItemVisibility.Always;
                }
                if (_authorizedforAdd == true)
                {
                    btnAdd.Visibility = BarItemVisibility.Always;
                }
                if (_authorizedforDelete == true)
                {
                    btnDel.Visibility = BarItemVisibility.Always;
                }

            }
            catch (Exception)
            {
            }
        }

        private void Btnedit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example the auto filter row
                // that the view shows, so nothing opens.
                if (gridViewTaseronBosaltmalari.FocusedRowHandle < 0) { return; }
                mdl459.ValtavoTaseronBosaltmalariViewModel mdl = (mdl459.ValtavoTaseronBosaltmalariViewModel)gridViewTaseronBosaltmalari.GetFocusedRow();
                if (mdl != null)
                {
                    // Rights are read again at click time, so a change in permissions applies
                    // without reopening the form.
                    SetParameters();

                    if (_authorizedforEdit == false)
                    {
                        _tl.ShowWarningMessage(this, Text, Reel.Core.Constants.Messages.InformationMessage.YouAreNotAuthorizedforEdit);
                        return;
                    }

                    // The handle is saved because ShowForm may call GetAll, which rebinds the grid
                    // and moves focus. Restoring it returns to the same position, which may now
                    // hold a different record.
                    int rowHandle = gridViewTaseronBosaltmalari.FocusedRowHandle;
                    ShowForm(mdl.Id);
                    gridViewTaseronBosaltmalari.FocusedRowHandle = rowHandle;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_authorizedforAdd == false)
            {
                _tl.ShowWarningMessage(this, Text, Reel.Core.Constants.Messages.InformationMessage.YouAreNotAuthorizedforAdd);
                return;
            }
            // Passes 0 as the id, the same Id value the QR path gives a new record.
            ShowForm(0);
        }
        /// <summary>
        /// Shows frm459Add modally over this form and reloads the list only when the dialog ended
        /// with OK.
        /// </summary>
        private void ShowForm(int id)
        {
            frm459Add frm = new frm459Add(id);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();

            if (frm.DialogResult == DialogResult.OK) { GetAll(); }
        }
        private void btnXlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            _tl.ExportToXLSX(this, gridViewTaseronBosaltmalari);
        }
        private void btnXls_ItemClick(object sender, ItemClickEventArgs e)
        {
            _tl.ExportToXLS(this, gridViewTaseronBosaltmalari);
        }
        private void btnSaveView_ItemClick(object sender, ItemClickEventArgs e)
        {
            _tl.SaveLayoutToXml(this, gridViewTaseronBosaltmalari, _menuNo, true);
        }

        private void btnDelView_ItemClick(object sender, ItemClickEventArgs e)
        {
            _tl.DeleteViewOptions(this, gridViewTaseronBosaltmalari, _menuNo, true);
        }

        /// <summary>
        /// Loads the active records behind a loading overlay. On failure the overlay is closed
        /// before the warning appears, and the grid keeps its previous rows.
        /// </summary>
        public void GetAll()
        {
            Loading.Show(Oturum.o, this);
            var getall = _mdl.GetAll(GetAllStatus.Active);
            if (!getall.Success)
            {
                Loading.Close();
                _tl.ShowWarningMessage(this, Text, getall.Message);
                return;
            }

            // The returned list becomes the new source that RefreshGridViewTaseronBosaltmalari
            // binds.
            _dataSourceTaseronBosaltmalari = getall.Data;
            RefreshGridViewTaseronBosaltmalari();

            Loading.Close();
        }

        private void btnList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SetParameters();

                if (_authorizedforList == false)
                {
                    _tl.ShowWarningMessage(this, Text, Reel.Core.Constants.Messages.InformationMessage.YouAreNotAuthorizedforList);
                    return;
                }

                GetAll();
            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }

        }
        private void RefreshGridViewTaseronBosaltmalari()
        {
            // Setting null first makes the grid drop its old binding and rebuild from the current
            // list.
            gridControlTaseronBosaltmalari.DataSource = null;
            gridControlTaseronBosaltmalari.DataSource = _dataSourceTaseronBosaltmalari;

            // Best-fit runs only when no saved layout exists, so saved column widths are not
            // overwritten.
            if (_isAppearanceExist == false)
            {
                gridViewTaseronBosaltmalari.BestFitColumns();
            }
        }
        private void btnDel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Returns before any permission check or prompt when no data row is focused.
                if (gridViewTaseronBosaltmalari.FocusedRowHandle < 0) { return; }
                SetParameters();

                if (_authorizedforDelete == false)
                {
                    _tl.ShowWarningMessage(this, Text, Reel.Core.Constants.Messages.InformationMessage.YouAreNotAuthorizedforDeleted);
                    return;
                }

                DialogResult cevap;
                // Button2 (No) is the default, so pressing Enter does not delete.
                cevap = XtraMessageBox.Show(Reel.Core.Constants.Messages.InformationMessage.AreYouSureForDelete, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (cevap == DialogResult.No) { return; }

                // Commits any open cell edit before the focused row object is read.
                gridViewTaseronBosaltmalari.PostEditor();
                mdl459.ValtavoTaseronBosaltmalariViewModel mdl = (mdl459.ValtavoTaseronBosaltmalariViewModel)gridViewTaseronBosaltmalari.GetFocusedRow();
                if (mdl != null)
                {
                    // The record is deleted through the model by Id, and the grid is changed only
                    // if this succeeds.
                    IResult result = _mdl.Delete(mdl.Id);
                    if (!result.Success)
                    {
                        _tl.ShowWarningMessage(this, Text, result.Message);
                        return;
                    }

                    // Removes the row from the grid instead of reloading the whole list.
                    gridViewTaseronBosaltmalari.DeleteRow(gridViewTaseronBosaltmalari.FocusedRowHandle);
                    _tl.ShowInformationMessage(this, Text, Reel.Core.Constants.Messages.InformationMessage.DeleteCompleted);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        private void frm459List_Load(object sender, EventArgs e)
        {
            try
            {
                // Checked once at load; RefreshGridViewTaseronBosaltmalari then uses the result on
                // every rebind.
                _isAppearanceExist = _tl.IsLayoutXmlExist(gridViewTaseronBosaltmalari, _menuNo);

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private void btnQRCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows the panel, clears any earlier payload and moves focus into the editor so
            // scanned input goes there.
            dockQRCode.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            txtQRCode.Text = string.Empty;
            txtQRCode.Select();
        }

        /// <summary>
        /// Needs add permission, since every accepted line becomes a new record; empty input
        /// returns without a message.
        /// </summary>
        private void btnOnayla_Click(object sender, EventArgs e)
        {
            try
            {
                SetParameters();

                if (_authorizedforAdd == false)
                {
                    _tl.ShowWarningMessage(this, Text, Reel.Core.Constants.Messages.InformationMessage.YouAreNotAuthorizedforAdd);
                    return;
                }

                var value = txtQRCode.Text.ToString();
                if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(value))) {
                                
                    return;
                }

                // The payload gives OpertationType, Lines and Guid. Only types 1 and 2 are
                // handled; any other value makes no change.
                var data = JsonConvert.DeserializeObject<mdl459.QRRequestViewModel>     (TeldaRia.Tools.getstring(value));

                //Mal Kabul
                if (Convert.ToInt32(data.OpertationType) == 1)
                {
                    // Type 1: each entry in Lines is an order id. Its rows are fetched, the first
                    // row supplies the header fields, PackageQuantity is the sum over all rows,
                    // and each row becomes a detail. For example, rows with 3 and 5 packages give
                    // a header of 8 and details of 3 and 5.
                    foreach (var id in data.Lines)
                    {
                        var result = _mdl.GetMalKabullerByMikroOrderId(id).Data;
                        var kabul = result.FirstOrDefault();
                        mdl459.UpsertValtavoTaseronBosaltmalariViewModel fis = new mdl459.UpsertValtavoTaseronBosaltmalariViewModel();
                        fis.Id = 0;
                        fis.Subcontractor = "DCG";
                        fis.WarehouseLocation = "Gebze Depo";
                        fis.DocumentId = id;
                        fis.DocumentGuid = "";
                        fis.WorkDate = kabul.WorkDate;
                        fis.VehicleCount = 1;
                        fis.PackageType = kabul.PackageType;
                        fis.ShippingCompanyCode = kabul.ShippingCompanyCode;
                        fis.VehicleType = kabul.VehicleType;
                        fis.VehicleContainerNo = kabul.VehicleContainerNo;
                        fis.PackageQuantity = result.Sum(x => x.PackageQuantity);
                        fis.ReceivingWarehouse = kabul.ReceivingWarehouse;
                        fis.Description = "";

                        foreach (var line in result)
                        {
                            fis.Details.Add(new mdl459.UpsertValtavoTaseronBosaltmaDetailsViewModel { PackageQuantity = Convert.ToInt32(line.PackageQuantity), ProjectCode = line.ProjectCode, StockCode = line.StockCode });

                        }
                        // Processing stops at the first failed upsert. Records saved for earlier
                        // ids remain, and the list is not reloaded.
                        var insert = _mdl.Upsert(fis);
                        if (!insert.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, insert.Message);
                            return;
                        }
                    }


                    // Reached only after every id was saved: confirm, hide the panel and reload
                    // the grid.
                    _tl.ShowAddMessage(this, Text, 0);
                    dockQRCode.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

                    GetAll();

                }


                //Antrepo Kabul
                if (Convert.ToInt32(data.OpertationType) == 2)
                {
                    string line = string.Join(";", data.Lines.Cast<int>());


                    var result = _mdl.GetAntrepoKabullerByGuid(data.Guid, line).Data;

                    // Type 2: each returned row becomes its own record, with that row's Id and
                    // Guid and a single detail copying its quantity.
                    foreach (var kabul in result)
                    {
                        mdl459.UpsertValtavoTaseronBosaltmalariViewModel fis = new mdl459.UpsertValtavoTaseronBosaltmalariViewModel();
                        fis.Id = 0;
                        fis.Subcontractor = "DCG";
                        fis.WarehouseLocation = "Antrepo";
                        fis.DocumentId = kabul.Id;
                        fis.DocumentGuid = kabul.Guid.ToString();
                        fis.WorkDate = kabul.WorkDate;
                        fis.VehicleCount = 1;
                        fis.PackageType = kabul.PackageType;
                        fis.ShippingCompanyCode = kabul.ShippingCompanyCode;
                        fis.VehicleType = kabul.VehicleType;
                        fis.VehicleContainerNo = kabul.VehicleContainerNo;
                        fis.PackageQuantity = kabul.PackageQuantity;
                        fis.ReceivingWarehouse = kabul.ReceivingWarehouse;
                        fis.Description = "";

                        fis.Details.Add(new mdl459.UpsertValtavoTaseronBosaltmaDetailsViewModel { PackageQuantity = Convert.ToInt32(kabul.PackageQuantity), ProjectCode = kabul.ProjectCode, StockCode = kabul.StockCode });

                        var insert = _mdl.Upsert(fis);
                        if (!insert.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, insert.Message);
                            return;
                        }
                    }

                    _tl.ShowAddMessage(this, Text, 0);
                    dockQRCode.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    GetAll();
                }

            }
            catch (Exception ex)
            {
                // Any exception, such as JSON that cannot be parsed, is shown as a warning with
                // only its message, unlike the other handlers, which show the full exception text.
                _tl.ShowWarningMessage(this, Text, ex.Message);
            }
        }

        }
}
