/*
 * Lists the date-range records returned by _mdl389.Listele in the left grid. Clicking one loads
 * the four tables of mdl.Plan into the plan, plan detail and palette grids, plus a palette detail
 * list that has no grid of its own. Ribbon buttons then act on the focused row of one of these
 * grids: label design and printing, opening and closing the plan or vehicle, undoing a collection,
 * creating labels for chosen palettes, detail pop-ups, Excel export and saving or deleting grid
 * layouts. The five lists and the permission and layout flags are form state shared by all
 * handlers. The intended order is list first, then row click, then actions; RefreshGrid ends by
 * re-running the row click for whatever row is focused.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using ZallaNix;
using ZallaNix.WMS.Operasyon;
using ZallaNix.Sistem.PrintOptions;
using TeldaRia;
using JalmeRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BririLix.Sistem;
using BririLix.Sistem.PrintOptions;
using BririLix.UserControl;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using BririLix.SharedForms;
using DevExpress.XtraBars.Helpers;

namespace BririLix.WMS.Operasyon
{
    public partial class frm_393_BolgeToplamaları : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Model behind the plan-level calls used here: Plan, Print, PlanAc, PlanKapa, AracKapa,
        /// ToplamaPlaniGeriCek, ToplamaPaletEtiketleme and ToplamaPaletEtiketiOlusturma.
        /// </summary>
        mdl_393 mdl;
        mdl_392_BolgeToplamaEmriKontrol mdl392;
        mdlprintfunctions _mdlprint;
        mdl_389 _mdl389;
        /// <summary>
        /// Rows of gridViewList. btnListele_ItemClick replaces the list, and every planning Id used
        /// by later actions is read from the focused item of this grid.
        /// </summary>
        List<mdl_389.MikroVehiclePlanningViewModel> _dataSource;
        mdl_375 mdl375;
        /// <summary>
        /// Filled from table 0 of mdl.Plan and shown in gridControlListPlanDetay. The grid names
        /// are offset from the list names: the "PlanDetay" grid shows SrcPlan rows and the
        /// "PlanDetayStok" grid shows SrcPlanDetay rows.
        /// </summary>
        List<mdl_393.SrcPlan> _dataSourcePlan;
        /// <summary>
        /// Table 1 of mdl.Plan, bound to gridControlListPlanDetayStok. Its EtiketlenecekKalanMiktar
        /// values decide how btnPlanKapa_ItemClick proceeds.
        /// </summary>
        List<mdl_393.SrcPlanDetay> _dataSourcePlanDetay;
        /// <summary>
        /// Table 2 of mdl.Plan, bound to gridControlPalet. Its AracYükleme flags decide whether
        /// btnAracKapa_ItemClick asks for confirmation and a reason.
        /// </summary>
        List<mdl_393.SrcPlanPalet> _dataSourcePlanPalet;
        /// <summary>
        /// Table 3 of mdl.Plan. No grid shows it; the palette detail buttons turn it into a
        /// DataTable. Unlike the other lists it is not created in the constructor, so it stays null
        /// until the first row click.
        /// </summary>
        List<mdl_393.SrcPlanPaletDetay> _dataSourcePaletDetay;
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        Params p = new Params();
        bool _isAppearanceExistList = false;
        bool _isAppearanceExistPlanDetay = false;
        bool _isAppearanceExistPlanDetayStok = false;
        bool _isAppearanceExistPalet = false;
        string printname = "";
        /// <summary>
        /// Shared key for this screen. The layout save, delete and exist calls use it, and
        /// btnYazdir_ItemClick uses it for the print profile lookup.
        /// </summary>
        int _menuNo = 393;
        /// <summary>
        /// Gates btnPaletDetay2_ItemClick. It starts false and stays false if reading the parameter
        /// throws, so the action is refused.
        /// </summary>
        bool PaletSilme = false;
        /// <summary>
        /// Gates btnToplamaIptal_ItemClick. It has the same false default as PaletSilme.
        /// </summary>
        bool ToplamaSilme = false;
        /// <summary>
        /// Builds every model from the same session. It then binds an empty list to each grid and
        /// populates columns, so each grid has the column names that the handlers look up before
        /// any data arrives.
        /// </summary>
        public frm_393_BolgeToplamaları()
        {
            InitializeComponent();
            mdl = new mdl_393(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdl392 = new mdl_392_BolgeToplamaEmriKontrol(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlprint = new mdlprintfunctions(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdl389 = new mdl_389(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdl375 = new mdl_375(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dataSource = new List<mdl_389.MikroVehiclePlanningViewModel>();
            gridControlList.DataSource = _dataSource;
            if (!_isAppearanceExistList)
            {
                gridViewList.PopulateColumns();
            }
            _dataSourcePlan = new List<mdl_393.SrcPlan>();
            gridControlListPlanDetay.DataSource = _dataSourcePlan;
            if (!_isAppearanceExistPlanDetay)
            {
                gridViewPlanListDetay.PopulateColumns();
            }
            _dataSourcePlanDetay = new List<mdl_393.SrcPlanDetay>();
            gridControlListPlanDetayStok.DataSource = _dataSourcePlanDetay;
            if (!_isAppearanceExistPlanDetayStok)
            {
                gridViewPlanListDetayStok.PopulateColumns();
            }
            _dataSourcePlanPalet = new List<mdl_393.SrcPlanPalet>();
            gridControlPalet.DataSource = _dataSourcePlanPalet;
            if (!_isAppearanceExistPalet)
            {
                gridViewPalet.PopulateColumns();
            }
            SetParameters();
        }
        /// <summary>
        /// Reads two per-user parameters for menu 393 into the permission flags. The ParametreOku
        /// calls sit outside the try, so their exceptions reach the caller. Only the getbool
        /// conversions are wrapped, and the empty catch leaves both flags at false.
        /// </summary>
        public void SetParameters()
        {
            Params.Parametre p99 = p.ParametreOku(Utilities.Oturum.o, 393, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.P20392_PaletEtiketleriniSilsin);
            Params.Parametre p999 = p.ParametreOku(Utilities.Oturum.o, 393, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.P20391_BolgeToplamaEtiketleriniSilmesin);
            try
            {
                PaletSilme = p99.sonuc.getbool();
                ToplamaSilme = p999.sonuc.getbool();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sets the default range from yesterday's midnight to today's midnight; at 14:00 on the
        /// 10th, that is the 9th 00:00 to the 10th 00:00. The design buttons are set to Always only
        /// for userkod ADMIN. The layout flags are set here, after the constructor has already
        /// populated columns.
        /// </summary>
        private void frm_393_BolgeToplamaları_Load(object sender, EventArgs e)
        {
            dtStartDate.EditValue = DateTime.Now.AddDays(-1).Date;
            dtEndDate.EditValue = DateTime.Now.Date;
            if (Utilities.Oturum.o.session.userkod == "ADMIN")
            {
                btnTasarla.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnTasarlaPaletDetay.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnTasarlaKontrol.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            _isAppearanceExistList = tl.IsLayoutXmlExist(gridViewList, _menuNo);
            _isAppearanceExistPlanDetay = tl.IsLayoutXmlExist(gridViewPlanListDetay, _menuNo);
            _isAppearanceExistPlanDetayStok = tl.IsLayoutXmlExist(gridViewPlanListDetayStok, _menuNo);
            _isAppearanceExistPalet = tl.IsLayoutXmlExist(gridViewPalet, _menuNo);
        }
        /// <summary>
        /// Opens the label designer for the focused palette. The barcode goes to
        /// mdl392.EtiketYazdir, and the JSON DataSet it returns is passed to FormTasarla. The
        /// form's Tag, converted with Tamsayi, is the menu number, and no report name is given.
        /// </summary>
        private void btnTasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example an empty grid or the
                // auto-filter row. The handler returns without a message.
                if (gridViewPalet.FocusedRowHandle < 0) return;
                string PaletBarkodu = gridViewPalet.GetRowCellValue(gridViewPalet.FocusedRowHandle, gridViewPalet.Columns["PaletBarkodu"]).getstring();
                DefaultReturn dgr = mdl392.EtiketYazdir(PaletBarkodu);
                if (!dgr.Basarili)
                {
                    // Failure paths in this form share one pattern: close any loading indicator,
                    // disable the form while the message box is open, then enable it again.
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dgr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(dgr.Sonuc);
                PrintFunctions printfnc = new PrintFunctions();
                dgr= printfnc.FormTasarla(Utilities.Oturum.o, Tag.Tamsayi(), "", ds, this);
            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Prints the focused palette's label without the designer. The label data comes from
        /// EtiketYazdir, the print profile comes from PrintProfile(_menuNo, printname), and
        /// FormYazdir is called with 1 as its last argument. A failure in either step stops the
        /// handler before anything is printed.
        /// </summary>
        private void btnYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridViewPalet.FocusedRowHandle < 0) return;
            string PaletBarkodu = gridViewPalet.GetRowCellValue(gridViewPalet.FocusedRowHandle, gridViewPalet.Columns["PaletBarkodu"]).getstring();
            DefaultReturn dgr = mdl392.EtiketYazdir(PaletBarkodu);
            if (!dgr.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, dgr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            SharedForms.Loading.Close();
            DataSet ds = JsonConvert.DeserializeObject<DataSet>(dgr.Sonuc);
            dgr = _mdlprint.PrintProfile(_menuNo, printname);
            if (!dgr.Basarili)
            {
                tl.ShowWarningMessage(this, Text, dgr.Sonuc);
                return;
            }
            PrintProfile profile = JsonConvert.DeserializeObject<PrintProfile>(dgr.Sonuc);
            PrintFunctions printfnc = new PrintFunctions();
            printfnc.FormYazdir(Utilities.Oturum.o, profile, ds, this, 1);
        }
        /// <summary>
        /// Fetches the records for the chosen date range and rebinds all grids through RefreshGrid.
        /// Only the Date part of each editor is sent, so any time of day picked in the editors is
        /// dropped.
        /// </summary>
        private void btnListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                Enabled = false;

                // The server result is JSON for a DataSet. Table 0 is converted back to JSON and
                // deserialized into view models, so the column names must match the view model's
                // property names.
                mdl_389.MikroVehiclePlanningListRequest request = new mdl_389.MikroVehiclePlanningListRequest() { 
                    StartDate= dtStartDate.DateTime.Date,
                    EndDate = dtEndDate.DateTime.Date,
                };
                DefaultReturn dgr = _mdl389.Listele(request);
                if (!dgr.Basarili)
                {
                    Enabled = true;
                    tl.ShowWarningMessage(this, Text, dgr.Sonuc);
                    return;
                }
                //data
                _dataSource = new List<mdl_389.MikroVehiclePlanningViewModel>();
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(dgr.Sonuc);
                _dataSource = JsonConvert.DeserializeObject<List<mdl_389.MikroVehiclePlanningViewModel>>(ds.Tables[0].tojson());


                Enabled = true;
                // RefreshGrid also re-runs the row click, which makes a second server call through
                // mdl.Plan for the focused row before the loading indicator closes.
                RefreshGrid();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                Enabled = true;
                tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Rebinds all four grids to the current lists. Setting DataSource to null first forces the
        /// grid to rebind even when the same list instance is assigned again. Columns are
        /// regenerated only for views without a saved layout, then the palette columns are
        /// formatted and the filters reapplied. It ends by calling gridViewList_RowClick with null
        /// arguments; the handler does not read them, so it reloads the plan data for the focused
        /// row.
        /// </summary>
        void RefreshGrid()
        {
            gridControlList.DataSource = null;
            gridControlList.DataSource = _dataSource;
            if (!_isAppearanceExistList)
            {
                gridViewList.PopulateColumns();
            }
            gridControlListPlanDetay.DataSource = null;
            gridControlListPlanDetay.DataSource = _dataSourcePlan;
            if (!_isAppearanceExistPlanDetay)
            {
                gridViewPlanListDetay.PopulateColumns();
            }
            gridControlListPlanDetayStok.DataSource = null;
            gridControlListPlanDetayStok.DataSource = _dataSourcePlanDetay;
            if (!_isAppearanceExistPlanDetayStok)
            {
                gridViewPlanListDetayStok.PopulateColumns();
            }

            gridControlPalet.DataSource = null;
            gridControlPalet.DataSource = _dataSourcePlanPalet;
            if (!_isAppearanceExistPalet)
            {
                gridViewPalet.PopulateColumns();
            }
            // Formatting is matched by field name, so a column missing from the palette view is
            // simply skipped. PaletBarkodu gets a Count footer and PaleticiPaletMiktar a Sum
            // footer, both shown as N2.
            for (int i = 0; i < gridViewPalet.Columns.Count; i++)
            {
                if (gridViewPalet.Columns[i].FieldName == "PaletBarkodu")
                {
                    gridViewPalet.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewPalet.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewPalet.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                }
                if (gridViewPalet.Columns[i].FieldName == "PaleticiPaletMiktar")
                {
                    gridViewPalet.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewPalet.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewPalet.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
            }
            // Writing back the active filter string makes each view evaluate it again against the
            // newly bound rows.
            string ActiveFilterString = gridViewList.ActiveFilterString;
            gridViewList.ActiveFilterString = ActiveFilterString;
            string ActiveFilterString1 = gridViewPalet.ActiveFilterString;
            gridViewPalet.ActiveFilterString = ActiveFilterString1;
            gridViewList_RowClick(null, null);
        }
        /// <summary>
        /// Same flow as btnTasarla_ItemClick, but it opens the designer for the report named
        /// PALETICERIK under the same menu number.
        /// </summary>
        private void btnTasarlaPaletDetay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewPalet.FocusedRowHandle < 0) return;
                string PaletBarkodu = gridViewPalet.GetRowCellValue(gridViewPalet.FocusedRowHandle, gridViewPalet.Columns["PaletBarkodu"]).getstring();
                DefaultReturn dgr = mdl392.EtiketYazdir(PaletBarkodu);
                if (!dgr.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dgr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(dgr.Sonuc);
                PrintFunctions printfnc = new PrintFunctions();
                dgr = printfnc.FormTasarla(Utilities.Oturum.o, Tag.Tamsayi(), "PALETICERIK", ds, this);
            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the KONTROL report designer for the focused record. mdl.Print is called with that
        /// record's Id as MikroVehiclePlanningId, and the returned DataSet is handed to
        /// FormTasarla.
        /// </summary>
        private void btnTasarlaKontrol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewList.FocusedRowHandle < -1)
                {
                    tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
                    return;
                }
                // GetFocusedRow returns the bound object itself, so the cast only works while
                // gridViewList is bound to MikroVehiclePlanningViewModel items.
                mdl_389.MikroVehiclePlanningViewModel src = (mdl_389.MikroVehiclePlanningViewModel)gridViewList.GetFocusedRow();
                int Id = src.Id;

                mdl_389.MikroVehiclePlanningPrintRequest request = new mdl_389.MikroVehiclePlanningPrintRequest();
                request.MikroVehiclePlanningId = Id;
                DefaultReturn dgr = mdl.Print(request);
                if (!dgr.Basarili)
                {
                    tl.ShowWarningMessage(this, Text, dgr.Sonuc);
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(dgr.Sonuc);
                PrintFunctions printfnc = new PrintFunctions();
                printfnc.FormTasarla(Utilities.Oturum.o, Tag.Tamsayi(), "KONTROL", ds, this);
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Prints the KONTROL report for the focused record. The data comes from mdl.Print, and the
        /// profile is looked up by the Tag menu number and the name KONTROL.
        /// </summary>
        private void bntKontrolYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewList.FocusedRowHandle < -1)
                {
                    tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
                    return;
                }
                mdl_389.MikroVehiclePlanningViewModel src = (mdl_389.MikroVehiclePlanningViewModel)gridViewList.GetFocusedRow();
                int Id = src.Id;

                mdl_389.MikroVehiclePlanningPrintRequest request = new mdl_389.MikroVehiclePlanningPrintRequest();
                request.MikroVehiclePlanningId = Id;
                DefaultReturn dgr = mdl.Print(request);
                if (!dgr.Basarili)
                {
                    tl.ShowWarningMessage(this, Text, dgr.Sonuc);
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(dgr.Sonuc);
                // This local variable shadows the form's _mdlprint field and is built from the
                // same session.
                mdlprintfunctions _mdlprint = new mdlprintfunctions(Utilities.Oturum.o, Utilities.Oturum.o.session);
                PrintFunctions printfnc = new PrintFunctions();
                dgr = _mdlprint.PrintProfile(Tag.Tamsayi(), "KONTROL");
                if (!dgr.Basarili)
                {
                    tl.ShowWarningMessage(this, Text, dgr.Sonuc);
                    return;
                }
                PrintProfile profile = JsonConvert.DeserializeObject<PrintProfile>(dgr.Sonuc);
                dgr = printfnc.FormYazdir(Utilities.Oturum.o, profile, ds, this, 1);
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Loads the plan for the focused record. The Id column goes to mdl.Plan, whose DataSet
        /// must hold exactly four tables in this order: plan, plan detail, palette and palette
        /// detail. All four lists are replaced outright, so the focus in the right-hand grids
        /// starts over. Columns are not regenerated here; the grids keep the columns from the
        /// constructor or RefreshGrid.
        /// </summary>
        private void gridViewList_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Commits any pending editor value before the Id cell is read.
            gridViewList.PostEditor();
            if (gridViewList.FocusedRowHandle < 0)
            {
                return;
            }
            // A missing Id column or value becomes whatever Tamsayi returns, and that number is
            // what mdl.Plan receives.
            int Id = gridViewList.GetRowCellValue(gridViewList.FocusedRowHandle, gridViewList.Columns["Id"]).Tamsayi();
            {
                DefaultReturn dgr = mdl.Plan(Id);
                if (!dgr.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dgr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(dgr.Sonuc);
                DataTable dtPlan = ds.Tables[0];
                DataTable dtPlanDetay = ds.Tables[1];
                DataTable dtPlanPalet = ds.Tables[2];
                DataTable dtPaletDetay = ds.Tables[3];
                _dataSourcePlan = JsonConvert.DeserializeObject<List<mdl_393.SrcPlan>>(ds.Tables[0].tojson());
                _dataSourcePlanDetay = JsonConvert.DeserializeObject<List<mdl_393.SrcPlanDetay>>(ds.Tables[1].tojson());
                _dataSourcePlanPalet = JsonConvert.DeserializeObject<List<mdl_393.SrcPlanPalet>>(ds.Tables[2].tojson());
                _dataSourcePaletDetay = JsonConvert.DeserializeObject<List<mdl_393.SrcPlanPaletDetay>>(ds.Tables[3].tojson());
                gridControlListPlanDetay.DataSource = _dataSourcePlan;
                gridControlListPlanDetay.RefreshDataSource();
                gridControlListPlanDetayStok.DataSource = _dataSourcePlanDetay;
                gridControlListPlanDetayStok.RefreshDataSource();
                gridControlPalet.DataSource = _dataSourcePlanPalet;
                gridControlPalet.RefreshDataSource();
            }
        }
        /// <summary>
        /// Shows the detail rows of the focused palette in an F10 dialog. The DataTable columns are
        /// taken from the properties of the first palette detail item, and only the rows whose
        /// PaletBarkodu equals the focused barcode are added. When the list is null or empty, an
        /// empty table is passed.
        /// </summary>
        private void btnPaletDetay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                DataTable View = new DataTable();
                if (gridViewPalet.FocusedRowHandle < 0) return;
                string PaletBarkodu = gridViewPalet.GetRowCellValue(gridViewPalet.FocusedRowHandle, gridViewPalet.Columns["PaletBarkodu"]).getstring();
                if (_dataSourcePaletDetay != null && _dataSourcePaletDetay.Count > 0)
                {
                    var TypeSource = _dataSourcePaletDetay[0];
                    foreach (PropertyInfo pi in TypeSource.GetType().GetProperties())
                    {
                        // DataColumn does not accept Nullable<T>, so an int? property becomes an
                        // int column. Null values are stored as DBNull just below.
                        View.Columns.Add(pi.Name, Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType);
                    }
                    foreach (mdl_393.SrcPlanPaletDetay item in _dataSourcePaletDetay.Where(x => x.PaletBarkodu == PaletBarkodu))
                    {
                        DataRow row = View.NewRow();
                        foreach (PropertyInfo pi in item.GetType().GetProperties())
                        {
                            row[pi.Name] = pi.GetValue(item, null) ?? DBNull.Value;
                        }
                        View.Rows.Add(row);
                    }
                }
                F10 F10 = new F10(View, Size, Location);
                SharedForms.Loading.Close();
                F10.ShowDialog();
                F10.Dispose();

            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Needs PaletSilme. It opens frm_393_PaletDetay with the focused palette's detail rows,
        /// the focused record's Id and the barcode. After the dialog closes, the whole listing is
        /// reloaded so changes made there show up.
        /// </summary>
        private void btnPaletDetay2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridViewPalet.FocusedRowHandle < 0) { return; }
            if (!PaletSilme)
            {
                tl.MesajGoster(this.Text, "Palet Silme  Yetkiniz Yok!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string PaletBarkodu = gridViewPalet.GetRowCellValue(gridViewPalet.FocusedRowHandle, gridViewPalet.Columns["PaletBarkodu"]).getstring();
            mdl_389.MikroVehiclePlanningViewModel src = (mdl_389.MikroVehiclePlanningViewModel)gridViewList.GetFocusedRow();
            int MikroVehiclePlanningId = src.Id;
            frm_393_PaletDetay frm_393_PaletDetay = new frm_393_PaletDetay(_dataSourcePaletDetay.Where(x => x.PaletBarkodu == PaletBarkodu).ToList(), MikroVehiclePlanningId, PaletBarkodu);
            frm_393_PaletDetay.Text = PaletBarkodu + "  Nolu Palet Detayı";
            frm_393_PaletDetay.WindowState = FormWindowState.Normal;
            frm_393_PaletDetay.ShowDialog();
            btnListele_ItemClick(null, null);
        }
        /// <summary>
        /// Exports the palette grid as it looks on screen (WYSIWYG) into one sheet. Before export,
        /// the print options are set to include and expand details. If the user agrees, the written
        /// file is then opened with Process.Start through the shell's file association.
        /// </summary>
        private void btnPaletExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog save = new SaveFileDialog();
                save.Filter = "Excel|*.xls";
                if (save.ShowDialog() == DialogResult.OK)
                {
                    string deger = "";
                    deger = save.FileName + ".xls";
                    XlsExportOptionsEx xls = new XlsExportOptionsEx();
                    xls.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    xls.SheetName = "ÖRNEK YAZILIM";
                    gridViewPalet.OptionsPrint.AutoWidth = false;
                    gridViewPalet.OptionsPrint.PrintDetails = true;
                    gridViewPalet.OptionsPrint.ExpandAllDetails = true;
                    gridViewPalet.ExportToXls(deger, xls);
                    DialogResult result5 = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result5 == DialogResult.Yes)
                    {
                        Process.Start(deger);
                    }
                }
                save.Dispose();
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Needs ToplamaSilme. It sends the focused plan detail row's TakipNo, StokKodu and
        /// ToplanacakAdet to ToplamaPlaniGeriCek. The grids are not reloaded afterwards, so the
        /// removed plan stays visible until the next listing or row click.
        /// </summary>
        private void btnToplamaIptal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!ToplamaSilme)
                {
                    tl.MesajGoster(this.Text, "Toplama Silme  Yetkiniz Yok!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                Enabled = false;
                gridViewPlanListDetayStok.PostEditor();
                gridViewPlanListDetayStok.RefreshData();
                string StokKodu = gridViewPlanListDetayStok.GetRowCellValue(gridViewPlanListDetayStok.FocusedRowHandle, gridViewPlanListDetayStok.Columns["PaletBarkodu"]).getstring();
                // The row is read as an object, so the call depends on gridViewPlanListDetayStok
                // being bound to SrcPlanDetay items.
                mdl_393.SrcPlanDetay src = (mdl_393.SrcPlanDetay)gridViewPlanListDetayStok.GetFocusedRow();
                DefaultReturn dgr = mdl.ToplamaPlaniGeriCek(src.TakipNo.Tamsayi(), src.StokKodu.getstring(), src.ToplanacakAdet);
                if (!dgr.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dgr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                tl.MesajGoster("Bilgi", "Plan  Silinmiştir..!", MessageBoxButtons.OK, MessageBoxIcon.Question);
                Enabled = true;
            }
            catch (Exception ex)
            {
                Enabled = false;
                tl.ShowWarningMessage(this, this.Text, ex.getstring());
                Enabled = true;
            }
        }
        /// <summary>
        /// Sends the focused record's Id to mdl.PlanAc and reports the result. Nothing on the form
        /// is reloaded afterwards.
        /// </summary>
        private void btnPlanAc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                Enabled = false;
                gridViewList.PostEditor();
                gridViewList.RefreshData();

                mdl_389.MikroVehiclePlanningViewModel src = (mdl_389.MikroVehiclePlanningViewModel)gridViewList.GetFocusedRow();
                int MikroVehiclePlanningId = src.Id;
                DefaultReturn dgr = mdl.PlanAc(MikroVehiclePlanningId);
                if (!dgr.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dgr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                Enabled = true;
                tl.MesajGoster("Bilgi", "Plan  Acilmiştir...!", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            catch (Exception ex)
            {
                Enabled = false;
                tl.ShowWarningMessage(this, this.Text, ex.getstring());
                Enabled = true;
            }
        }
        /// <summary>
        /// Closes the focused record's plan. If any detail row still has EtiketlenecekKalanMiktar
        /// above 0, the user must confirm (No is the default) and give a reason; cancelling the
        /// reason box ends the handler. Each such row with a positive TakipNo is then
        /// half-completed with that reason through ToplamaEmriYarımTamamla, and the loop stops at
        /// the first failure. Closing is refused if any row is negative.
        /// </summary>
        private void btnPlanKapa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                gridViewList.PostEditor();
                gridViewList.RefreshData();
                mdl_389.MikroVehiclePlanningViewModel src = (mdl_389.MikroVehiclePlanningViewModel)gridViewList.GetFocusedRow();
                int MikroVehiclePlanningId = src.Id;
                if (_dataSourcePlanDetay != null && _dataSourcePlanDetay.Count > 0 && _dataSourcePlanDetay.Where(x => x.EtiketlenecekKalanMiktar > 0).Count() > 0)
                {
                    var result = XtraMessageBox.Show("Etiketleme Yarım Kaldı Kapatmak İstediğinize Emin Misiniz!", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Yes)
                    {
                        XtraInputBoxArgs args = new XtraInputBoxArgs();
                        args.Caption = this.Text;
                        args.Prompt = "Etiketleme Kapama Sebebi";
                        args.DefaultButtonIndex = 0;
                        TextEdit textEdit = new TextEdit();
                        args.Editor = textEdit;
                        object val = XtraInputBox.Show(args);
                        if (val == null)
                        {
                            return;
                        }
                        // ToList takes a snapshot of the open rows before the server calls. Rows
                        // with TakipNo 0 are skipped, and each successful row shows its own
                        // message.
                        foreach (mdl_393.SrcPlanDetay itm in _dataSourcePlanDetay.Where(x => x.EtiketlenecekKalanMiktar > 0).ToList())
                        {
                            if (itm.TakipNo.Tamsayi() > 0)
                            {
                                DefaultReturn dgr1 = mdl375.ToplamaEmriYarımTamamla(itm.TakipNo.Tamsayi(), val.getstring());
                                if (!dgr1.Basarili)
                                {
                                    SharedForms.Loading.Close();
                                    Enabled = false;
                                    tl.MesajGoster(Text, dgr1.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Enabled = true;
                                    return;
                                }
                                tl.MesajGoster(this.Text, dgr1.Sonuc.getstring(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        // This check runs after the half-completions, so with rows 5, 0 and -2 the
                        // row with 5 is already completed when closing is refused because of -2.
                        if (_dataSourcePlanDetay.Where(x => x.EtiketlenecekKalanMiktar < 0).Count() > 0)
                        {
                            tl.MesajGoster(this.Text, "Etiketlenen Miktar Fazla Plan Kapatılamaz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        DefaultReturn dgr = mdl.PlanKapa(MikroVehiclePlanningId);
                        if (!dgr.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, dgr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        tl.MesajGoster("Bilgi", "Plan  Kapanmiştir...!", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                }
                else
                {
                    // Reached when no row has a remaining amount above 0. A plan in which every
                    // row is 0 closes at once.
                    if (_dataSourcePlanDetay.Where(x => x.EtiketlenecekKalanMiktar < 0).Count() > 0)
                    {
                        tl.MesajGoster(this.Text, "Etiketlenen Miktar Fazla Plan Kapatılamaz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    DefaultReturn dgr = mdl.PlanKapa(MikroVehiclePlanningId);
                    if (!dgr.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, dgr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    tl.MesajGoster("Bilgi", "Plan  Kapanmiştir...!", MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
            }
            catch (Exception ex)
            {
                Enabled = false;
                tl.ShowWarningMessage(this, this.Text, ex.getstring());
                Enabled = true;
            }
        }
        /// <summary>
        /// Shows every plan detail row, not only those of the focused palette, in an F10 dialog
        /// built by the same reflection steps. It still returns early when no palette row is
        /// focused.
        /// </summary>
        private void btnBölgeUrunDetay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DataTable View = new DataTable();
                if (gridViewPalet.FocusedRowHandle < 0) return;
                if (_dataSourcePlanDetay != null && _dataSourcePlanDetay.Count > 0)
                {
                    var TypeSource = _dataSourcePlanDetay[0];
                    foreach (PropertyInfo pi in TypeSource.GetType().GetProperties())
                    {
                        View.Columns.Add(pi.Name, Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType);
                    }
                    foreach (mdl_393.SrcPlanDetay item in _dataSourcePlanDetay)
                    {
                        DataRow row = View.NewRow();
                        foreach (PropertyInfo pi in item.GetType().GetProperties())
                        {
                            row[pi.Name] = pi.GetValue(item, null) ?? DBNull.Value;
                        }
                        View.Rows.Add(row);
                    }
                }
                F10 F10 = new F10(View, Size, Location);
                SharedForms.Loading.Close();
                F10.ShowDialog();
                F10.Dispose();

            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Same as btnPaletDetay_ItemClick but without the barcode filter, so the dialog lists the
        /// detail rows of every palette in the loaded plan.
        /// </summary>
        private void btnBolgeDetay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DataTable View = new DataTable();
                if (gridViewPalet.FocusedRowHandle < 0) return;
                if (_dataSourcePaletDetay != null && _dataSourcePaletDetay.Count > 0)
                {
                    var TypeSource = _dataSourcePaletDetay[0];
                    foreach (PropertyInfo pi in TypeSource.GetType().GetProperties())
                    {
                        View.Columns.Add(pi.Name, Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType);
                    }
                    foreach (mdl_393.SrcPlanPaletDetay item in _dataSourcePaletDetay)
                    {
                        DataRow row = View.NewRow();
                        foreach (PropertyInfo pi in item.GetType().GetProperties())
                        {
                            row[pi.Name] = pi.GetValue(item, null) ?? DBNull.Value;
                        }
                        View.Rows.Add(row);
                    }
                }
                F10 F10 = new F10(View, Size, Location);
                SharedForms.Loading.Close();
                F10.ShowDialog();
                F10.Dispose();

            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Creates labels for palettes the user picks. The focused plan detail row's TakipNo goes
        /// to ToplamaPaletEtiketleme, whose result is a DataTable of candidate palettes shown in
        /// F10, constructed with true and false. For each selected row handle,
        /// ToplamaPaletEtiketiOlusturma runs with the same TakipNo and StokKodu.
        /// </summary>
        private void btnToplananPaletSecme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                mdl_393.SrcPlanDetay src = (mdl_393.SrcPlanDetay)gridViewPlanListDetayStok.GetFocusedRow();
                DefaultReturn dgr = mdl.ToplamaPaletEtiketleme(src.TakipNo.Tamsayi());
                if (!dgr.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dgr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dgr.Sonuc);
                F10 f10 = new F10(dt, Size, Location, true, false);
                SharedForms.Loading.Close();
                f10.ShowDialog();

                if (f10.selected)
                {
                    int[] Secilen = f10.GetSelectedRows();
                    // The loop stops at the first failure. Labels created for earlier selections
                    // are not rolled back.
                    for (int i = 0; i < Secilen.Count(); i++)
                    {
                        string PaletBarkodu = f10.GetRowCellValue(Secilen[i], "PaletBarkodu").ToString();
                        dgr = mdl.ToplamaPaletEtiketiOlusturma(src.TakipNo.Tamsayi(), PaletBarkodu, src.StokKodu);
                        if (!dgr.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, dgr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                    }
                }
                f10.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Colours plan detail rows. Later rules overwrite earlier ones: EksikKapama gives red,
        /// then TakipNo 0 gives dark orange when EkPlan is set and hot pink otherwise, and a
        /// nonzero TakipNo with a negative remaining amount, Eksik or Fazla gives purple. A row
        /// with EksikKapama and TakipNo 0 therefore ends up orange or pink, not red.
        /// </summary>
        private void gridViewPlanListDetayStok_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles are group or filter rows, which have no data to read.
            if (e.RowHandle >= 0)
            {
                decimal EtiketlenecekKalanMiktar = view.GetRowCellValue(e.RowHandle, view.Columns["EtiketlenecekKalanMiktar"]).getdeci();
                bool Eksik = view.GetRowCellValue(e.RowHandle, view.Columns["Eksik"]).getbool();
                bool Fazla = view.GetRowCellValue(e.RowHandle, view.Columns["Fazla"]).getbool();
                bool EksikKapama = view.GetRowCellValue(e.RowHandle, view.Columns["EksikKapama"]).getbool();
                if (EksikKapama)
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    e.Appearance.ForeColor = Color.White;
                }
                int TakipNo = view.GetRowCellValue(e.RowHandle, view.Columns["TakipNo"]).Tamsayi();
                bool EkPlan = view.GetRowCellValue(e.RowHandle, view.Columns["EkPlan"]).getbool();

                if (TakipNo==0 && EkPlan)
                {
                    e.Appearance.BackColor = Color.DarkOrange;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    e.Appearance.ForeColor = Color.White;
                }
                else if (TakipNo == 0)
                {
                    e.Appearance.BackColor = Color.HotPink;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    e.Appearance.ForeColor = Color.White;
                }
                else if (EtiketlenecekKalanMiktar < 0 || Eksik || Fazla)
                {
                    e.Appearance.BackColor = Color.Purple;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    e.Appearance.ForeColor = Color.White;
                }
            }
        }
        /// <summary>
        /// Closes the vehicle for the focused record. If any palette row has AracYükleme false, it
        /// asks for confirmation and a reason and passes the reason to AracKapa. Otherwise,
        /// including when the palette list is empty, it closes with the fixed reason "Arac Kapama
        /// Manuel". The grids are not reloaded afterwards.
        /// </summary>
        private void btnAracKapa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                gridViewList.PostEditor();
                gridViewList.RefreshData();
                mdl_389.MikroVehiclePlanningViewModel src = (mdl_389.MikroVehiclePlanningViewModel)gridViewList.GetFocusedRow();
                int MikroVehiclePlanningId = src.Id;
                if (_dataSourcePlanPalet != null && _dataSourcePlanPalet.Count > 0 && _dataSourcePlanPalet.Where(x => x.AracYükleme == false).Count() > 0)
                {
                    var result = XtraMessageBox.Show("Araç Yükleme Yarım Kaldı Kapatmak İstediğinize Emin Misiniz!", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Yes)
                    {
                        XtraInputBoxArgs args = new XtraInputBoxArgs();
                        args.Caption = this.Text;
                        args.Prompt = "Etiketleme Kapama Sebebi";
                        args.DefaultButtonIndex = 0;
                        TextEdit textEdit = new TextEdit();
                        args.Editor = textEdit;
                        object VAL = XtraInputBox.Show(args);
                        if (VAL == null)
                        {
                            return;
                        }
                        DefaultReturn dgr = mdl.AracKapa(MikroVehiclePlanningId, VAL.ToString());
                        if (!dgr.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, dgr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        tl.MesajGoster("Bilgi", "Araç Kapanmiştir...!", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                }
                else
                {
                    DefaultReturn dgr = mdl.AracKapa(MikroVehiclePlanningId, "Arac Kapama Manuel");
                    if (!dgr.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, dgr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    tl.MesajGoster("Bilgi", "Araç  Kapanmiştir...!", MessageBoxButtons.OK, MessageBoxIcon.Question);

                }
            }
            catch (Exception ex)
            {
                Enabled = false;
                tl.ShowWarningMessage(this, this.Text, ex.getstring());
                Enabled = true;
            }
        }
        /// <summary>
        /// Greys palette rows that belong elsewhere: FarkliPlan is set, or SevkPlanId is positive
        /// and differs from the focused record's Id. With record 120 focused, a row with SevkPlanId
        /// 87 is greyed and one with 0 is not. The style depends on gridViewList's focused row,
        /// which is read again for every cell.
        /// </summary>
        private void gridViewPalet_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                mdl_389.MikroVehiclePlanningViewModel row = (mdl_389.MikroVehiclePlanningViewModel)gridViewList.GetFocusedRow();
                int Id = row.Id;
                bool FarkliPlan = view.GetRowCellValue(e.RowHandle, view.Columns["FarkliPlan"]).getbool();
                int SevkPlanId = view.GetRowCellValue(e.RowHandle, view.Columns["SevkPlanId"]).Tamsayi();
                if (FarkliPlan)
                {
                    e.Appearance.BackColor = Color.Gray;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    e.Appearance.ForeColor = Color.White;
                }
                if (SevkPlanId != Id && SevkPlanId > 0)
                {
                    e.Appearance.BackColor = Color.Gray;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    e.Appearance.ForeColor = Color.White;
                }
            }
        }
        /// <summary>
        /// Saves the layouts of all four views under menu 393. True is passed only on the last
        /// call. Once saved, the IsLayoutXmlExist check in Load will report each view as having a
        /// layout.
        /// </summary>
        private void btnSaveView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            tl.SaveLayoutToXml(this, gridViewList, _menuNo, false);
            tl.SaveLayoutToXml(this, gridViewPlanListDetay, _menuNo, false);
            tl.SaveLayoutToXml(this, gridViewPlanListDetayStok, _menuNo, false);
            tl.SaveLayoutToXml(this, gridViewPalet, _menuNo, true);
        }
        /// <summary>
        /// Deletes the saved layouts of the same four views, again passing true only on the last
        /// call. The flags set in Load keep their values until the form is loaded again.
        /// </summary>
        private void btnDelView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            tl.DeleteViewOptions(this, gridViewList, _menuNo, false);
            tl.DeleteViewOptions(this, gridViewPlanListDetay, _menuNo, false);
            tl.DeleteViewOptions(this, gridViewPlanListDetayStok, _menuNo, false);
            tl.DeleteViewOptions(this, gridViewPalet, _menuNo, true);
        }
    }
}
