/*
 * Shows the delivery addresses of one current account, fetched from the web API through ApiHelper,
 * in a ListGridControl, and lets the user add, edit, delete, export and bulk-import them. Load,
 * refresh, the add/edit dialog and delete each wrap their work in the Loading overlay, call GetAll
 * with _currentAccountId and hand the resulting list to the grid. The first load uses Init, and
 * later reloads use RefreshGridView. Bulk import reads tab-separated clipboard text, turns each
 * row's city and county names into ids with API lookups, and posts one add request per row. A
 * separate button writes an empty Excel template through Office interop.
 */
using Messages = Reel.Core.Constants.Messages;
using Utilities = TeldaRia.Utilities;
using Microsoft.Office.Interop.Excel;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.DeliveryAdressViewModels;
using BririLix.Sistem;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using TeldaRia;
using Reel.Core;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Utilities.Results;
using Newtonsoft.Json;
using BririLix.SharedForms;
using System.Threading.Tasks;
using Reel.Entities.ViewModels.CityViewModels;
using Reel.Entities.ViewModels.CountyViewModels;

namespace BririLix.API.SatisYonetimi.Kartlar
{
    public partial class frm262DeliveryAdressList : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Message helper used by every handler; it is created in Start, so both constructors must
        /// call Start before any event can fire.
        /// </summary>
        private Sistem.Tools _tl;

        /// <summary>
        /// Account whose addresses are listed; it is sent to the GetAll query, to the add/edit
        /// dialog and as the owner of each imported address, and stays 0 with the parameterless
        /// constructor.
        /// </summary>
        private int _currentAccountId;


        public frm262DeliveryAdressList()
        {
            InitializeComponent();
            Start();
            // Start does not read the account id, so setting it after Start is harmless here.
            _currentAccountId = 0;
        }

        public frm262DeliveryAdressList(int currentAccountId, string unvan)
        {
            InitializeComponent();
            _currentAccountId = currentAccountId;
            // The title also serves as the caption of every message box this form shows.
            Text = unvan + " SEVK ADRESLERİ";
            Start();
        }

        /// <summary>
        /// Calling this more than once would subscribe the grid handlers again, and each edit or
        /// delete click would then run once per subscription.
        /// </summary>
        public void Start()
        {
            _tl = new Sistem.Tools();
            listGridControl.EditClick += listGridControl_EditClick;
            listGridControl.DeleteClick += ListGridControl_DeleteClick;
        }

        /// <summary>
        /// Deletes the focused row by its Id and then reloads the list. Any exception is rethrown,
        /// and because the handler is async void it surfaces on the UI synchronization context
        /// rather than in a message box.
        /// </summary>
        private async void ListGridControl_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                DeliveryAdressViewModel row = (DeliveryAdressViewModel)listGridControl.GetFocusedRow();

                Result response = await ApiHelper.DeleteAsync(ApiRoutes.DeliveryAdresses.Delete, row.Id);
                if (!response.Success)
                {
                    Loading.Close();
                    _tl.ShowErrorMessage(this, Text, response.Message);

                    return;
                }
                // The overlay is closed before the confirmation box and reopened for the reload,
                // so the box is not hidden behind it.
                Loading.Close();
                _tl.ShowInformationMessage(this, Text, Messages.InformationMessage.DeleteCompleted);
                Loading.Show(Utilities.Oturum.o, this);
                List<DeliveryAdressViewModel> data = await GetAll();
                listGridControl.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Opens the dialog for the focused row. Unlike btnedit, this path has no zero-Id check and
        /// no try/catch.
        /// </summary>
        private async void listGridControl_EditClick(object sender, EventArgs e)
        {
            DeliveryAdressViewModel row = (DeliveryAdressViewModel)listGridControl.GetFocusedRow();
            await ShowForm(row.Id);
        }

        private async void btnrefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                List<DeliveryAdressViewModel> data = await GetAll();
                listGridControl.RefreshGridView(data);

                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private async void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await ShowForm(0);
        }

        /// <summary>
        /// Passing id 0 opens the dialog for a new address (btnAdd), and a row Id opens it for
        /// editing. Both branches build the dialog the same way. ShowDialog blocks until the dialog
        /// closes, so the reload below runs only afterwards, whether or not anything was saved.
        /// Dispose is needed because a form shown with ShowDialog is not disposed when it closes.
        /// </summary>
        private async Task ShowForm(int id)
        {
            if (_currentAccountId > 0)
            {
                frm262AddDeliveryAdress frm = new frm262AddDeliveryAdress(id,_currentAccountId);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                frm262AddDeliveryAdress frm = new frm262AddDeliveryAdress(id,_currentAccountId);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                frm.Dispose();
            }
                

            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                List<DeliveryAdressViewModel> data = await GetAll();
                listGridControl.RefreshGridView(data);

                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Fetches the addresses of _currentAccountId. The API's response.Message carries the JSON
        /// of a DataResult, and its Data list is returned. When the call fails, a warning is shown
        /// and null is returned; callers pass that null straight to the grid.
        /// </summary>
        public async Task<List<DeliveryAdressViewModel>> GetAll()
        {
            List<DeliveryAdressViewModel> data = new List<DeliveryAdressViewModel>();
            Result response = await ApiHelper.GetByIdAsync(ApiRoutes.DeliveryAdresses.GetAllByCurrentAccountId, _currentAccountId);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return null;
            }
            DataResult<List<DeliveryAdressViewModel>> dataResult = JsonConvert.DeserializeObject<DataResult<List<DeliveryAdressViewModel>>>(response.Message);
            data = dataResult.Data;
            return data;
        }

        /// <summary>
        /// Load is the only place that calls Init, passing this form together with the first data
        /// set.
        /// </summary>
        private async void frm263List_Load(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                List<DeliveryAdressViewModel> data = await GetAll();
                listGridControl.Init(this, data);
                
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }

        }

        

        private async void btnedit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
            try
            {
                DeliveryAdressViewModel row = (DeliveryAdressViewModel)listGridControl.GetFocusedRow();
                // Tamsayi turns the Id into an integer, and 0 is treated as "no row selected".
                if (TeldaRia.Tools.Tamsayi(row.Id) == 0)
                {
                    _tl.ShowWarningMessage(this, Text, Messages.InformationMessage.SelectRowForEdit);
                    return;
                }
                await ShowForm(row.Id);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Lets the user pick a path, starts a visible Excel instance, writes ten header captions
        /// into row 1 of the active sheet and saves the workbook there with exclusive access. No
        /// data rows are written.
        /// </summary>
        private void btnExcelSablonindir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog kayit = new SaveFileDialog();
            kayit.OverwritePrompt = false;
            kayit.Title = "Excel Dosyaları";
            kayit.DefaultExt = "xlsx";
            kayit.Filter = "xlsx Dosyaları (*.xlsx)|*.xlsx|Tüm Dosyalar(*.*)|*.*";
            if (kayit.ShowDialog() == DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel._Application uyg = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel._Workbook cal = uyg.Workbooks.Add(System.Type.Missing);
                Microsoft.Office.Interop.Excel._Worksheet sht = null;
                uyg.Visible = true;
                // The sheet fetched by name is immediately replaced by the active sheet, and the
                // active sheet is the one renamed and filled.
                sht = cal.Sheets["Sayfa1"];
                sht = cal.ActiveSheet;
                sht.Name = "Excel Dışa Aktarım";
                sht.Cells[1, 1] = "Adres Kodu";
                sht.Cells[1, 2] = "Adres Adı";
                sht.Cells[1, 3] = "İl";
                sht.Cells[1, 4] = "İlçe";
                sht.Cells[1, 5] = "Adres";
                sht.Cells[1, 6] = "Posta Kodu";
                sht.Cells[1, 7] = "Yetkilisi Ad";
                sht.Cells[1, 8] = "Yetkilisi Soyad";
                sht.Cells[1, 9] = "Yetkilisi Cep";
                sht.Cells[1, 10] = "Yetkilisi Email";
                cal.SaveAs(kayit.FileName, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);


            }

        }

        /// <summary>
        /// The button is disabled for the whole import so a second click cannot start a parallel
        /// run during the awaits. Every exit path re-enables it and closes the overlay: normal end,
        /// failed add and exception.
        /// </summary>
        private async void btnTopluAktarim_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                

                btnTopluAktarim.Enabled = false;
                Loading.Show(Utilities.Oturum.o, this);
                List<DeliveryAdressViewModel> ds = new List<DeliveryAdressViewModel>();
                // The MemoEdit is used only to split the clipboard text into lines; blank lines
                // are skipped.
                DevExpress.XtraEditors.MemoEdit memo = new DevExpress.XtraEditors.MemoEdit();
                memo.Text = Clipboard.GetText();
                foreach (string line in memo.Lines)
                {
                    
                    if (string.IsNullOrEmpty(line))
                    {
                        continue;
                    }
                    // Each line needs at least six tab-separated columns; fewer make the indexing
                    // below throw, and the catch then shows the exception text.
                    var kolonlar = line.Split('\t');

                    DeliveryAdressViewModel Adres = new DeliveryAdressViewModel();
                    // Column order is: delivery description, code, city name, county name, address
                    // text, post code. For example, "Depo\tD01\tAnkara\tCankaya\tdesc\t06100"
                    // gives Code "D01", CityName "Ankara" and PostCode "06100". Only the address
                    // text (column 4) is not trimmed.
                    Adres.DeliveryDescription = TeldaRia.Tools.getstring(kolonlar[0].Trim());
                    Adres.Code = TeldaRia.Tools.getstring(kolonlar[1].Trim());
                    Adres.CityName = TeldaRia.Tools.getstring(kolonlar[2].Trim());
                    Adres.CountyName = TeldaRia.Tools.getstring(kolonlar[3].Trim());
                    Adres.Description = TeldaRia.Tools.getstring(kolonlar[4]);
                    Adres.PostCode = TeldaRia.Tools.getstring(kolonlar[5].Trim());
                    
                    ds.Add(Adres);
                    
                }
                // For each parsed row the city is looked up by name. A failed lookup, or an Id of
                // 0, skips that row without any message. The same holds for the county lookup,
                // which is posted with the found CityId so that county names are matched within
                // that city.
                City data = new City();
                foreach (var item in ds)
                {
                    var cityResponse = await ApiHelper.GetByIdAsync(ApiRoutes.Cities.GetByName, item.CityName);
                    if (!cityResponse.Success)
                    {
                        continue;
                    }
                    DataResult<City> dataResult = JsonConvert.DeserializeObject<DataResult<City>>(cityResponse.Message);
                    data = dataResult.Data;
                    if (data.Id > 0)
                    {
                        CountyGetByNameDto parameter = new CountyGetByNameDto();
                        parameter.CityId = data.Id;
                        parameter.CountyName = item.CountyName;
                        County dataCounty = new County();
                        Result CountyResponse = await ApiHelper.PostAsync(ApiRoutes.Counties.GetByName, parameter);
                        if (!CountyResponse.Success)
                        {
                            continue;
                        }
                        DataResult<County> dataResultCounty = JsonConvert.DeserializeObject<DataResult<County>>(CountyResponse.Message);
                        dataCounty = dataResultCounty.Data;
                        if (dataCounty.Id > 0)
                        {
                            // The add model carries only the account Id, the resolved city and
                            // county ids, the free address text and the post code. The other
                            // address parts are set to empty strings, and the session user is
                            // recorded as creator and modifier.
                            CurrentAccount currentAccount = new CurrentAccount();
                            currentAccount.Id = _currentAccountId;
                            Address address = new Address();
                            address.CreatedBy = Utilities.Oturum.o.session.userid;
                            address.LastModifiedBy = Utilities.Oturum.o.session.userid;
                            address.CityId = data.Id;
                            address.CountyId = dataCounty.Id;
                            address.Description = item.Description;
                            address.PostCode = item.PostCode;
                            address.District = string.Empty;
                            address.Neighbourhood = string.Empty;
                            address.Street = string.Empty;
                            address.ExteriorDoorNumber = string.Empty;
                            address.InteriorDoorNumber = string.Empty;

                            DeliveryAdress deliveryAddress = new DeliveryAdress();
                            // Id 0 marks the delivery address as a new record.
                            deliveryAddress.Id = 0;
                            deliveryAddress.Code = item.Code;
                            deliveryAddress.Description = item.DeliveryDescription;

                            DeliveryAdressAddViewModel model = new DeliveryAdressAddViewModel();
                            model.CurrentAccount = currentAccount;
                            model.Address = address;
                            model.DeliveryAdress = deliveryAddress;

                            // The first rejected add ends the import with a warning. Rows posted
                            // before it remain added, later rows are not tried, and this handler
                            // does not reload the grid.
                            Result response = await ApiHelper.PostAsync(ApiRoutes.DeliveryAdresses.Add, model);
                            if (!response.Success)
                            {
                                _tl.ShowWarningMessage(this, Text, response.Message);
                                btnTopluAktarim.Enabled = true;
                                Loading.Close();
                                return;
                            }
                        }

                    }

                }
                btnTopluAktarim.Enabled = true;
                Loading.Close();

            }
            catch (Exception ex)
            {
                btnTopluAktarim.Enabled = true;
                Loading.Close();
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Export is delegated entirely to ListGridControl.
        /// </summary>
        private void btnXls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            listGridControl.ExportToXls();
        }
    }
}
