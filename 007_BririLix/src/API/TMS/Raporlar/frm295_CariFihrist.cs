/*
 * Shows current accounts from the API in the left grid, and the type records of the clicked
 * account in the right grid. Listele calls GetAll, replaces the bound list and rebinds it.
 * Clicking a row asks the shared module for that account's types and rebinds the right grid; Cari
 * Tip Sil deletes the focused type. The other buttons act on the left grid's focused row: they
 * create 120/320/329 ledger accounts, register the account as a delivery, customer or supplier
 * firm, or open it for editing and then reload. Two buttons export the grid to Excel. Most actions
 * need a loaded list and a focused row first.
 */
using Messages = Reel.Core.Constants.Messages;
using Utilities = TeldaRia.Utilities;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using Reel.Core;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using BririLix.API.SatinAlmaYonetimi.Kartlar;
using BririLix.SharedForms;
using ZallaNix.TMS.Operasyonlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using static ZallaNix.TMS.Operasyonlar.mdl_274_SiparisAktarim;

namespace BririLix.API.TMS.Raporlar
{
    public partial class frm295_CariFihrist : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Helper used for every warning, information and error message box on this form.
        /// </summary>
        Sistem.Tools _tl;
        /// <summary>
        /// Bound to the left grid; GetAll replaces it with a new list on each load, and it is null
        /// when that load fails.
        /// </summary>
        List<CurrentAccountViewModel> _datacurrentaccount;
        /// <summary>
        /// Shared module instance used by the delivery, customer and supplier buttons, the row
        /// click and the type delete; the 120/320/329 handlers build their own local instance
        /// instead.
        /// </summary>
        mdl_274_SiparisAktarim _mdl;
        /// <summary>
        /// Types of the most recently clicked account, bound to the right grid and replaced on each
        /// row click.
        /// </summary>
        List<CurrentAccountType> _datacurrentaccounttypes;
        public frm295_CariFihrist()
        {
            InitializeComponent();
            this.ribbon.Manager.UseF10KeyForMenu = false;
            _tl = new BririLix.Sistem.Tools();
            _datacurrentaccount = new List<CurrentAccountViewModel>();
            
            // Binding the empty list here lets PopulateColumns build the columns from
            // CurrentAccountViewModel's properties before any data arrives.
            this.gridControl.DataSource = _datacurrentaccount;
            this.gridView.PopulateColumns();
            this.gridView.BestFitColumns();
            // These lookups depend on PopulateColumns having created columns with exactly these
            // property names.
            this.gridView.Columns["CityId"].Visible = false;
            this.gridView.Columns["CountyId"].Visible = false;
            this.gridView.Columns["AddressId"].Visible = false;
            this.gridView.Columns["RegionId"].Visible = false;
            _mdl = new mdl_274_SiparisAktarim(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);

            this.gridControlTypes.DataSource = _datacurrentaccounttypes;
            this.gridViewTypes.PopulateColumns();
            this.gridViewTypes.BestFitColumns();
        }
        void RefreshGridTMSDespatchList()
        {
            // Clearing DataSource first makes the grid drop its old binding, so it reads the
            // current contents of _datacurrentaccount when the list is reassigned.
            gridControl.DataSource = null;
            gridControl.DataSource = _datacurrentaccount;
            this.gridView.BestFitColumns();
        }
        void RefreshGridAccountTypes()
        {
            // Same null-then-reassign rebinding as the account grid, applied to the type list of
            // the last clicked row.
            gridControlTypes.DataSource = null;
            gridControlTypes.DataSource = _datacurrentaccounttypes;
            this.gridViewTypes.BestFitColumns();
        }
        public async Task<List<CurrentAccountViewModel>> GetAll()
        {
            List<CurrentAccountViewModel> data = new List<CurrentAccountViewModel>();
            var parameter = new CurrentAccountViewModel();
            // On success the response Message carries the raw JSON body, not a user-facing text.
            Result response = await ApiHelper.GetAsync(ApiRoutes.CurrentAccounts.Get);

            // On failure the user sees the API message and the caller receives null instead of an
            // empty list.
            if (!response.Success)
            {
                data = null;
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                return data;
            }
            // The body is a DataResult wrapper, and only its Data list is returned.
            DataResult<List<CurrentAccountViewModel>> dataResult = JsonConvert.DeserializeObject<DataResult<List<CurrentAccountViewModel>>>(response.Message);
            data = dataResult.Data;

            return data;

        }
        private async void btnListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // Whatever GetAll returns, including null, replaces the bound list before the grid
                // is rebound.
                _datacurrentaccount = new List<CurrentAccountViewModel>();
                _datacurrentaccount = await GetAll();
                RefreshGridTMSDespatchList();
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }

        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btnXls_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog save = new SaveFileDialog();
                save.Filter = "Excel|*.xls";
                if (save.ShowDialog() == DialogResult.OK)
                {
                    string name = "";
                    // Appends the extension only when it is missing, compared case-insensitively:
                    // "rapor" becomes "rapor.xls", while "Rapor.XLS" stays unchanged.
                    name = save.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? save.FileName : save.FileName + ".xls";
                    DevExpress.XtraPrinting.XlsExportOptionsEx options = new DevExpress.XtraPrinting.XlsExportOptionsEx();
                    // WYSIWYG exports the grid as it is laid out on screen, so hidden columns such
                    // as CityId stay out of the file.
                    options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    options.SheetName = "ÖRNEK YAZILIM";
                    // Keeps the on-screen column widths instead of squeezing the columns to fit a
                    // page width.
                    gridView.OptionsPrint.AutoWidth = false;
                    gridView.ExportToXls(name, options);
                    DialogResult dialogResult = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // Hands the exported path to Process.Start so the file opens in whatever
                        // program is registered for it.
                        Process.Start(name);
                    }
                }
                save.Dispose();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btnXlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog save = new SaveFileDialog();
                save.Filter = "Excel|*.xlsx";
                if (save.ShowDialog() == DialogResult.OK)
                {
                    string name = "";
                    // Same extension rule as the .xls export, using ".xlsx".
                    name = save.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? save.FileName : save.FileName + ".xlsx";
                    DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    options.SheetName = "ÖRNEK YAZILIM";
                    gridView.OptionsPrint.AutoWidth = false;
                    gridView.ExportToXlsx(name, options);
                    DialogResult dialogResult = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        Process.Start(name);
                    }
                }
                save.Dispose();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btn120_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                mdl_274_SiparisAktarim _mdl = new mdl_274_SiparisAktarim(Utilities.Oturum.o, Utilities.Oturum.o.session);
                // With no focused row, data is null and the resulting exception is reported
                // through the catch block.
                CurrentAccountViewModel data = (CurrentAccountViewModel)gridView.GetFocusedRow();
                // Looks up an existing 120 code for the focused account; a new account is created
                // only when none exists. When a code is already present the click does nothing and
                // shows no message.
                string cariKodu = _mdl.GetErp120CariKod(data.Id);
                if (string.IsNullOrEmpty(cariKodu))
                {
                    DefaultReturn defaultReturn = _mdl.Add120CariHesap(data.Id);
                    if (!defaultReturn.Basarili)
                    {
                        _tl.ShowWarningMessage(this, this.Text, defaultReturn.Sonuc);
                        return;
                    }
                    else
                    {
                        _tl.ShowInformationMessage(this, this.Text, Messages.InformationMessage.SaveCompleted);
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btn320_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                mdl_274_SiparisAktarim _mdl = new mdl_274_SiparisAktarim(Utilities.Oturum.o, Utilities.Oturum.o.session);
                CurrentAccountViewModel data = (CurrentAccountViewModel)gridView.GetFocusedRow();
                // Same check-then-create flow as the 120 button, using the 320 lookup and create
                // methods.
                string cariKodu = _mdl.GetErp320CariKod(data.Id);
                if (string.IsNullOrEmpty(cariKodu))
                {
                    DefaultReturn defaultReturn = _mdl.Add320CariHesap(data.Id);
                    if (!defaultReturn.Basarili)
                    {
                        _tl.ShowWarningMessage(this, this.Text, defaultReturn.Sonuc);
                        return;
                    }
                    else
                    {
                        _tl.ShowInformationMessage(this, this.Text, Messages.InformationMessage.SaveCompleted);
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btn329_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            try
            {
                mdl_274_SiparisAktarim _mdl = new mdl_274_SiparisAktarim(Utilities.Oturum.o, Utilities.Oturum.o.session);
                CurrentAccountViewModel data = (CurrentAccountViewModel)gridView.GetFocusedRow();               
                // Same check-then-create flow as the 120 button, but with the 329 methods and no
                // success message after a successful add.
                string cariKodu = _mdl.GetErp329CariKod(data.Id);
                if (string.IsNullOrEmpty(cariKodu))
                {
                    DefaultReturn defaultReturn = _mdl.Add329CariHesap(data.Id);
                    if (!defaultReturn.Basarili)
                    {
                        _tl.ShowWarningMessage(this, this.Text, defaultReturn.Sonuc);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btn329Perakende_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                mdl_274_SiparisAktarim _mdl = new mdl_274_SiparisAktarim(Utilities.Oturum.o, Utilities.Oturum.o.session);
                CurrentAccountViewModel data = (CurrentAccountViewModel)gridView.GetFocusedRow();
                // Same flow as the plain 329 button, using the retail (Perakende) variant of the
                // lookup and create methods.
                string cariKodu = _mdl.GetErp329PerakendeCariKod(data.Id);
                if (string.IsNullOrEmpty(cariKodu))
                {
                    DefaultReturn defaultReturn = _mdl.Add329PerakendeCariHesap(data.Id);
                    if (!defaultReturn.Basarili)
                    {
                        _tl.ShowWarningMessage(this, this.Text, defaultReturn.Sonuc);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btnTeslimFirmasiEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CurrentAccountViewModel data = (CurrentAccountViewModel)gridView.GetFocusedRow();
                // Unlike the ledger buttons, there is no check for an existing entry first; the
                // module's DefaultReturn decides success, and its Sonuc text is shown when it
                // fails.
                DefaultReturn defaultReturn = _mdl.AddDeliveryCurrentAccount(data.Id);
                if (!defaultReturn.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, defaultReturn.Sonuc);
                    return;
                }
                _tl.ShowInformationMessage(this, this.Text, "Teslim Firması Eklenmiştir!");
            }
            catch (Exception)
            {
                // The exception is rethrown rather than shown, so it leaves the handler and goes
                // up the WinForms event dispatch.
                throw;
            }
        }

        private async void btnedit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var row = (CurrentAccountViewModel)gridView.GetFocusedRow();

                // An Id that converts to 0 through Tamsayi is treated as no usable selection.
                if (row.Id.Tamsayi() == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, Messages.InformationMessage.SelectRowForEdit);
                }
                else
                {
                    // The edit form opens modally for the account's integer Id and is disposed
                    // when it closes.
                    using (var frm = new frm201Add(row.Id.Tamsayi()))
                    {
                        frm.StartPosition = FormStartPosition.CenterParent;
                        frm.ShowDialog();
                    }

                    try
                    {
                        // Reloads the list after the dialog closes so the edits show up.
                        // btnListele_ItemClick is async void and is not awaited, and it reports
                        // its own errors.
                        btnListele_ItemClick(null, null);
                    }
                    catch (Exception ex)
                    {
                        _tl.ShowErrorMessage(this, this.Text, ex.ToString());
                    }

                }

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btnMusteriFirmasiEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CurrentAccountViewModel data = (CurrentAccountViewModel)gridView.GetFocusedRow();
                // Same direct add as the delivery firm button, using the customer variant;
                // exceptions are rethrown the same way.
                DefaultReturn defaultReturn = _mdl.AddCustomerCurrentAccount(data.Id);
                if (!defaultReturn.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, defaultReturn.Sonuc);
                    return;
                }
                _tl.ShowInformationMessage(this, this.Text, "Müşteri  Firması Eklenmiştir!");
            }
            catch (Exception)
            {
                throw;
            }

        }

        private void btnTedarikciFirmasiEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CurrentAccountViewModel data = (CurrentAccountViewModel)gridView.GetFocusedRow();
                // Same direct add as the delivery firm button, using the supplier variant;
                // exceptions are rethrown the same way.
                DefaultReturn defaultReturn = _mdl.AddSupplierCurrentAccount(data.Id);
                if (!defaultReturn.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, defaultReturn.Sonuc);
                    return;
                }
                    _tl.ShowInformationMessage(this, this.Text, "Tedarikci Firması Eklenmiştir!");               
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Reads the focused row, which is the account whose types are loaded.
                var row = (CurrentAccountViewModel)gridView.GetFocusedRow();
                if (row == null)
                    return;
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // The module returns the type list as a JSON array in Sonuc, which is deserialized
                // into the list bound to the right grid.
                DefaultReturn result = _mdl.GetCurrentAccountTypes(row.Id);

                _datacurrentaccounttypes = new List<CurrentAccountType>();
                _datacurrentaccounttypes = JsonConvert.DeserializeObject<List<CurrentAccountType>>(result.Sonuc);
                RefreshGridAccountTypes();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
            finally
            {
                // Closes the loading form on every path, including the early return for a null
                // row.
                BririLix.SharedForms.Loading.Close();
            }
        }

        private void frm295_CariFihrist_Load(object sender, EventArgs e)
        {
            // Replaces the designer's 860 px splitter position with one based on the primary
            // screen's width. On a 1920 px wide screen it becomes 1720, so the types panel gets
            // whatever width the form has beyond that.
            this.splitContainerControl1.SplitterPosition = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - 200;
        }

        private void btnDelCurrentType_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var row = (CurrentAccountType)gridViewTypes.GetFocusedRow();
                if (row == null)
                    return;
                // Button2 (No) is the default, so pressing Enter at the prompt cancels the delete.
                DialogResult dialogResult = XtraMessageBox.Show(Messages.InformationMessage.AreYouSureForDelete, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // The type is deleted by its own Id through the shared module; a failure shows the
                // module's text and leaves the grid unchanged.
                DefaultReturn result = _mdl.DeleteCurrentAccountType(row.Id);
                if (!result.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, result.Sonuc);
                    return;
                }
                // After a successful delete, only the focused row is removed locally, and the type
                // list is not reloaded from the module.
                gridViewTypes.DeleteRow(gridViewTypes.FocusedRowHandle);
                _tl.ShowInformationMessage(this, this.Text, "Cari tipi silinmiştir.");

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
            finally
            {
                BririLix.SharedForms.Loading.Close();
            }
        }
    }
}
