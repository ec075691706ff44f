/*
 * Lists vehicle planning records for a date range in a grid and runs actions on them through the
 * mdl_389 module, with one date change going through mdl_386. Listing fills _dataSource from two
 * returned tables and attaches each plan's stops to it. Actions use either the focused row or
 * every row whose IsSelected box is ticked. Each module call returns a DefaultReturn, whose Sonuc
 * is JSON on success and a message otherwise. Printing is two steps: fetch the report data as a
 * DataSet, then load a print profile keyed by the form's Tag and hand both to PrintFunctions.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.Sistem.Kartlar;
using BririLix.Sistem.PrintOptions;
using BririLix.SharedForms;
using ZallaNix.Sistem.PrintOptions;
using ZallaNix.WMS.Operasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.WMS.Operasyon.mdl_389;

namespace BririLix.WMS.Operasyon
{
    public partial class frm389 : RibbonForm
    {

        /// <summary>
        /// Shared helper for the warning, error, information and message boxes shown by every
        /// handler.
        /// </summary>
        Sistem.Tools _tl;
        /// <summary>
        /// Client for this screen's server calls: list, print, Excel print, extra plans, sends,
        /// palet status and sevk number swap.
        /// </summary>
        mdl_389 _mdl;
        /// <summary>
        /// Used only by the planning date change, which reads a plan by id and saves its new date.
        /// </summary>
        mdl_386 _mdl386;
        /// <summary>
        /// Rows bound to the grid; btnListele replaces the whole list, and IsSelected on these
        /// objects is what the bulk actions read.
        /// </summary>
        List<MikroVehiclePlanningViewModel> _dataSource;
        /// <summary>
        /// Flat list of stops from the second table of the last listing; each entry is linked to
        /// its plan by PlanID.
        /// </summary>
        List<NoktalarList> _dataSourceDetay;
        /// <summary>
        /// True only when a saved layout file existed at construction; RefreshGrid then leaves
        /// saved column widths alone.
        /// </summary>
        public bool IsAppearanceExist;
        /// <summary>
        /// Binds an empty list and builds columns from it first, so the saved layout has columns to
        /// apply to when it is restored.
        /// </summary>
        public frm389()
        {
            InitializeComponent();
            _tl = new Sistem.Tools();
            _mdl = new mdl_389(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdl386 = new mdl_386(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dataSource = new List<MikroVehiclePlanningViewModel>();
            gridControlList.DataSource = _dataSource;
            gridViewList.PopulateColumns();
            try
            {
                IsAppearanceExist = false;
                // Path is the layout folder plus "389_", the user id, "_" and the grid name, so a
                // user with id 7 gets "389_7_gridViewList.xml"; the save and delete handlers build
                // the same string.
                string path = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + "389" + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewList.Name + ".xml";
                // Restore runs before the existence check; a missing or unreadable file ends in
                // the empty catch, the grid keeps its default layout and IsAppearanceExist stays
                // false.
                gridViewList.RestoreLayoutFromXml(path);
                if (File.Exists(path))
                {
                    IsAppearanceExist = true;
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Rebinds the grid after the list is replaced or its items change; List&lt;T&gt; raises no
        /// change events, so setting DataSource to null and back makes the grid reread every row.
        /// </summary>
        void RefreshGrid()
        {
            gridControlList.DataSource = null;
            gridControlList.DataSource = _dataSource;
            // Auto-sizes columns only when the user has no saved layout, so a restored layout
            // keeps its widths.
            if (!IsAppearanceExist)
                gridViewList.BestFitColumns();
        }
        /// <summary>
        /// Sets the default range from yesterday to today and shows the two design buttons, hidden
        /// in the designer, only for the ADMIN user code.
        /// </summary>
        private void frm389_Load(object sender, EventArgs e)
        {
            dtStartDate.EditValue = DateTime.Now.AddDays(-1).Date;
            dtEndDate.EditValue = DateTime.Now.Date;
            if (Utilities.Oturum.o.session.userkod == "ADMIN")
            {
                btnTasarla.Visibility = BarItemVisibility.Always;
                btnPlanlamaExcelTasarla.Visibility = BarItemVisibility.Always;
            }
            dtStartDate.Focus();
        }
        /// <summary>
        /// Opens the report designer with the focused plan's print data so the print form for this
        /// screen can be edited.
        /// </summary>
        private void btnTasarla_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Stops with a warning only when the focused handle is below -1; otherwise the
                // focused row object is read directly.
                if (gridViewList.FocusedRowHandle < -1)
                {
                    _tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
                    return;
                }
                MikroVehiclePlanningViewModel list = (MikroVehiclePlanningViewModel)gridViewList.GetFocusedRow();
                int planId = list.Id;
                MikroVehiclePlanningPrintRequest parameter = new MikroVehiclePlanningPrintRequest();
                parameter.MikroVehiclePlanningId = planId;
                // Print returns the report data for a single plan id as a JSON DataSet.
                DefaultReturn ret = _mdl.Print(parameter);
                if (ret.Basarili)
                {
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(ret.Sonuc);
                    PrintFunctions printFunc = new PrintFunctions();
                    // Designer is given the form's Tag through Tools.Tamsayi and an empty type,
                    // the same key btnGoruntule uses to load its profile.
                    printFunc.FormTasarla(Utilities.Oturum.o, Tools.Tamsayi(Tag), string.Empty, ds, this);
                }
                else
                {
                    _tl.ShowWarningMessage(this, Text, ret.Sonuc);
                }

            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Fetches plans between the two dates and rebuilds _dataSource with each plan's stops
        /// attached.
        /// </summary>
        private void btnListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                
                MikroVehiclePlanningListRequest parameter = new MikroVehiclePlanningListRequest();
                // Only the date part of each picker is sent, so both ends are at midnight.
                parameter.StartDate = dtStartDate.DateTime.Date;
                parameter.EndDate = dtEndDate.DateTime.Date;
                DefaultReturn ret = _mdl.Listele(parameter);
                if (!ret.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, ret.Sonuc);
                    return;
                }
                _dataSource = new List<MikroVehiclePlanningViewModel>();
                // Sonuc holds a DataSet: table 0 carries the plans, table 1 the stops of those
                // plans.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(ret.Sonuc);
                // Each table goes back to JSON through Tools.tojson and is read into typed lists,
                // which makes column names map onto property names.
                _dataSource = JsonConvert.DeserializeObject<List<MikroVehiclePlanningViewModel>>(Tools.tojson(ds.Tables[0]));
                _dataSourceDetay = JsonConvert.DeserializeObject<List<NoktalarList>>(Tools.tojson(ds.Tables[1]));
                // Groups stops under their plan by matching PlanID to Id; with plans 7 and 8 and
                // stop rows for 7, 7 and 8, plan 7 gets two stops and plan 8 one. Each plan scans
                // the whole stop list.
                foreach (MikroVehiclePlanningViewModel item in _dataSource)
                {              
                    item.Noktalar = new List<Noktalar>();
                    foreach (var x in _dataSourceDetay.Where(x => x.PlanID == item.Id))
                    {
                        // Every stop is copied into a new Noktalar, so changes made later to a
                        // plan's stops, such as by the Tuzla send, do not touch _dataSourceDetay.
                        Noktalar y = new Noktalar();
                        y.CariKodu = x.CariKodu;
                        y.CariUnvan = x.CariUnvan;
                        y.AdresNo = x.AdresNo;
                        y.PaletMiktari = x.PaletMiktari;
                        y.PlanID = x.PlanID;
                        y.TahminiPaletMiktari = x.TahminiPaletMiktari;
                        item.Noktalar.Add(y);
                    }
                }
                RefreshGrid();
                Loading.Close();
            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Prints the focused plan with the print profile stored for this form's Tag.
        /// </summary>
        private void btnGoruntule_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridViewList.FocusedRowHandle < -1)
                {
                    _tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
                    return;
                }
                MikroVehiclePlanningViewModel list = (MikroVehiclePlanningViewModel)gridViewList.GetFocusedRow();
                int planId = list.Id;
                MikroVehiclePlanningPrintRequest parameter = new MikroVehiclePlanningPrintRequest();
                parameter.MikroVehiclePlanningId = planId;
                DefaultReturn ret = _mdl.Print(parameter);
                if (!ret.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, ret.Sonuc);
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(ret.Sonuc);
                mdlprintfunctions mdlPrint = new mdlprintfunctions(Utilities.Oturum.o, Utilities.Oturum.o.session);
                PrintFunctions printFunc = new PrintFunctions();
                // Profile is requested with an empty type, the same key the designer in btnTasarla
                // saves under.
                ret = mdlPrint.PrintProfile(Tools.Tamsayi(Tag), string.Empty);
                if (!ret.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, ret.Sonuc);
                    return;
                }
                PrintProfile printProfile = JsonConvert.DeserializeObject<PrintProfile>(ret.Sonuc);
                // FormYazdir gets the session, the profile, the data and this form as owner; its
                // result is not checked.
                ret = printFunc.FormYazdir(Utilities.Oturum.o, printProfile, ds, this,1);
            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Opens the detail form for the focused plan, read-only when the module says an extra plan
        /// cannot be assigned, then lists again.
        /// </summary>
        private void btnDetay_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridViewList.FocusedRowHandle < -1)
            {
                _tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
                return;
            }
            MikroVehiclePlanningViewModel list = (MikroVehiclePlanningViewModel)gridViewList.GetFocusedRow();
            bool okunabilir = false;
            // A failed check is not an error here: its message is shown and the detail form still
            // opens, only with okunabilir set to true.
            DefaultReturn ret = _mdl.EkPlanAtaBilirMi(list.Id);
            if (!ret.Basarili)
            {
                okunabilir = true;
                _tl.ShowWarningMessage(this, Text, ret.Sonuc);
            }
            frm389Detail frm = new frm389Detail(list, okunabilir);
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
            // Relisting after the dialog closes picks up any changes made in the detail form; the
            // handler ignores its null sender and args.
            btnListele_ItemClick(null, null);
        }
        /// <summary>
        /// Double-clicking a row behaves like the Detay button.
        /// </summary>
        private void gridViewList_DoubleClick(object sender, EventArgs e)
        {
            btnDetay_ItemClick(null, null);
        }
        /// <summary>
        /// Exports the ticked plans to an Excel file using a Repx report the user picks, then
        /// offers to open the file.
        /// </summary>
        private void btnExceleAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                string exceltipi = "EXCEL";
                // Path is asked for first; a cancelled dialog gives an empty string and nothing is
                // sent to the server.
                string dosyayolu = SaveFileDialog();
                if (string.IsNullOrEmpty(dosyayolu))
                {
                    return;
                }
                // Commits a checkbox edit still open in the grid, so IsSelected on the bound
                // objects matches what the user sees.
                gridViewList.PostEditor();
                if (!_dataSource.Any(x => x.IsSelected == true))
                {
                    _tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
                    return;
                }
                // Ids of the ticked plans are sent as one string joined by semicolons, for example
                // "12;15;20".
                var ids = string.Join(";",_dataSource.Where(x => x.IsSelected == true).Select(x => x.Id));
                MikroVehiclePlanningExcelPrintRequest parameter = new MikroVehiclePlanningExcelPrintRequest();
                parameter.MikroVehiclePlanningIds = ids;
                DefaultReturn ret = _mdl.PrintExcel(parameter);
                if (!ret.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, ret.Sonuc);
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(ret.Sonuc);
                PrintFunctions printFunc=new PrintFunctions();
                mdlprintfunctions mdl = new mdlprintfunctions(Utilities.Oturum.o, Utilities.Oturum.o.session);

                // Profile and report list are both requested with the "EXCEL" type so the Excel
                // layouts kept for this form are used.
                ret = mdl.PrintProfile(Tools.Tamsayi(Tag), exceltipi);
                PrintProfile printProfile = JsonConvert.DeserializeObject<PrintProfile>(ret.Sonuc);

                ret = mdl.RepxListele(Tools.Tamsayi(Tag), exceltipi);
                if (!ret.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, ret.Sonuc);
                    return;
                }
                string reportName = string.Empty;
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(ret.Sonuc);
                // Reports are offered in the F10 picker; the value in column 1 of the picked row
                // is used as the report name, and closing without a pick leaves the name empty and
                // stops the export.
                UserControl.F10 frm = new UserControl.F10(dt, Size, Location);
                Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    reportName = Tools.getstring(frm.GetValue(1));
                }
                if (string.IsNullOrEmpty(reportName))
                {
                    return;
                }
                // The stored profile is overridden to print through the picked Repx form, export
                // as Excel and write to the chosen path.
                printProfile.formsecme = TeldaRia.enumarations.PrintFormSec.RepxKullan;
                printProfile.exp = TeldaRia.enumarations.exportoptions.excel;
                printProfile.filename = dosyayolu;
                printProfile.RepxFormName = reportName;
                ret = printFunc.FormYazdir(Utilities.Oturum.o, printProfile, ds, null, 1);
                if (!ret.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, ret.Sonuc);
                    return;
                }
                // Only after FormYazdir succeeds is the user asked whether to open the file, which
                // Process.Start opens with the program the system links to the file.
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(dosyayolu);
                }
            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Asks for an .xlsx path with overwrite and create prompts; returns the chosen path, or an
        /// empty string when the dialog is not confirmed.
        /// </summary>
        string SaveFileDialog()
        {
            string file_name = string.Empty;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel Dosyası|*.xlsx";
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.CreatePrompt = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                return saveFileDialog.FileName;
            }
            return file_name;
        }

        /// <summary>
        /// Opens the designer for the Excel layout with the ticked plans' Excel print data; its
        /// button is shown only to ADMIN.
        /// </summary>
        private void btnPlanlamaExcelTasarla_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridViewList.PostEditor();
                if (!_dataSource.Any(x => x.IsSelected == true))
                {
                    _tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
                    return;
                }
                var ids = string.Join(";", _dataSource.Where(x => x.IsSelected == true).Select(x => x.Id));
                MikroVehiclePlanningExcelPrintRequest parameter = new MikroVehiclePlanningExcelPrintRequest();
                parameter.MikroVehiclePlanningIds = ids;
                DefaultReturn ret = _mdl.PrintExcel(parameter);
                if (!ret.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, ret.Sonuc);
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(ret.Sonuc);
                PrintFunctions printFunc = new PrintFunctions();
                // Type "EXCEL" here matches the key btnExceleAktar uses when it lists reports and
                // loads the profile.
                printFunc.FormTasarla(Utilities.Oturum.o, Tools.Tamsayi(Tag), "EXCEL", ds, this);
            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Lets the user pick one extra plan of the focused plan and prints it with the standard
        /// print profile.
        /// </summary>
        private void btnEkPlanGoruntule_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridViewList.FocusedRowHandle < -1)
                {
                    _tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
                    return;
                }
                MikroVehiclePlanningViewModel list = (MikroVehiclePlanningViewModel)gridViewList.GetFocusedRow();
                int planId = list.Id;

                //ek planlar
                DefaultReturn ret = _mdl.EkPlanNoList(planId);
                if (!ret.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, ret.Sonuc);
                    return;
                }
                // Rows come back as a table; when it is empty an information message is shown and
                // nothing is printed.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(ret.Sonuc);
                if (dt.Rows.Count == 0)
                {
                    _tl.ShowInformationMessage(this, Text, "Seçmiş olduğunuz plana ait ek bulunmamaktadır!");
                    return;

                }
                // Form is disabled while the picker is open and enabled again afterwards, whether
                // or not a row was picked.
                Enabled = false;
                UserControl.F10 frm = new UserControl.F10(dt, Size, Location);
                Loading.Close();
                frm.ShowDialog();
                Enabled = true;
                if (!frm.selected)
                {
                    return;
                }
                // Column 1 of the picked row is read as the extra plan number; btnTopluYazdirma
                // reads extra plan numbers from the same column.
                int eknumarasi = Tools.Tamsayi(frm.GetValue(1));
                //ek plan basilacak

                MikroVehiclePlanningPrintRequest parameter = new MikroVehiclePlanningPrintRequest();
                parameter.MikroVehiclePlanningId = planId;
                // EkPlan true with EkPlanNo selects the extra plan's data for EkPrint, instead of
                // the main plan's.
                parameter.EkPlan = true;
                parameter.EkPlanNo = eknumarasi;
                ret = _mdl.EkPrint(parameter);
                if (!ret.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, ret.Sonuc);
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(ret.Sonuc);
                mdlprintfunctions mdlPrint = new mdlprintfunctions(Utilities.Oturum.o, Utilities.Oturum.o.session);
                PrintFunctions printFunc = new PrintFunctions();
                ret = mdlPrint.PrintProfile(Tools.Tamsayi(Tag), string.Empty);
                if (!ret.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, ret.Sonuc);
                    return;
                }

                PrintProfile printProfile = JsonConvert.DeserializeObject<PrintProfile>(ret.Sonuc);
                ret = printFunc.FormYazdir(Utilities.Oturum.o, printProfile, ds, this,1);

            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Checks palet counts on the ticked plans and sends them all to the Tuzla depot in a
        /// single call.
        /// </summary>
        private void btnTuzlaDepoGonder_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridViewList.PostEditor();
                if (!_dataSource.Any(x => x.IsSelected == true))
                {
                    _tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
                    return;
                }

                // Every ticked plan is checked before any is sent; the first failing plan shows a
                // warning and nothing is sent.
                foreach (var item in _dataSource.Where(x => x.IsSelected == true))
                {
                    // A plan with PaletSayisi 0 stops the whole send.
                    if (item.PaletSayisi == 0)
                    {
                        _tl.ShowWarningMessage(this, Text, "Palet Sayısı Kayıtlı Değil!");
                        return;
                    }
                    foreach (var nokta in item.Noktalar)
                    {
                        // With a single stop, the plan's count is copied onto that stop, so a plan
                        // with 10 palets and one stop sends 10 for it. These copies stay on the
                        // objects even if a later plan fails.
                        if (item.Noktalar.Count() == 1 && item.PaletSayisi != 0)
                        {
                            nokta.PaletMiktari = item.PaletSayisi;
                        }
                        else if (item.Noktalar.Where(x => x.PlanID == item.Id).Sum(x => x.PaletMiktari) != item.PaletSayisi)
                        {
                            _tl.ShowWarningMessage(this, Text, "Palet Sayısı Eşit Değil!");
                            return;
                        }
                    }
                }

                // Only the ticked plans are sent, with their stops attached as they stand after
                // the checks above.
                DefaultReturn ret = _mdl.TuzlayaGonder(_dataSource.Where(x => x.IsSelected == true).ToList());
                if (!ret.Basarili)
                {
                    Loading.Close();
                    // Form is disabled while the message box is open and enabled once it closes.
                    Enabled = false;
                    _tl.MesajGoster(Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // Success text from the server is shown with the information icon.
                _tl.MesajGoster(Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception hata)
            {
            }
        }

        /// <summary>
        /// Saves the grid's current layout to the per-user file the constructor restores from.
        /// </summary>
        private void btngorunumkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                string path = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + "389" + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewList.Name + ".xml";
                gridViewList.SaveLayoutToXml(path);
                _tl.ShowInformationMessage(this, Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception hata)
            {
            }
        }

        /// <summary>
        /// Deletes the per-user layout file if it exists; IsAppearanceExist keeps its value until
        /// the form is opened again.
        /// </summary>
        private void btngorunumSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                string path = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + "389" + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewList.Name + ".xml";
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            catch (Exception hata)
            {
            }
        }

        /// <summary>
        /// Prints every ticked plan straight to the printer, followed by each of its extra plans
        /// when the plan has any.
        /// </summary>
        private void btnTopluYazdirma_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {
                gridViewList.PostEditor();
                if (!_dataSource.Any(x => x.IsSelected == true))
                {
                    _tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
                    return;
                }
                // Plans are printed in list order; any failed call warns and stops the batch, so
                // plans already printed stay printed and later ones are skipped.
                foreach (var item in _dataSource.Where(x => x.IsSelected == true))
                {
                    MikroVehiclePlanningPrintRequest parameter = new MikroVehiclePlanningPrintRequest();
                    parameter.MikroVehiclePlanningId = item.Id;
                    DefaultReturn  ret = _mdl.Print(parameter);
                    if (!ret.Basarili)
                    {
                        _tl.ShowWarningMessage(this, Text, ret.Sonuc);
                        return;
                    }
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(ret.Sonuc);
                    mdlprintfunctions mdlPrint = new mdlprintfunctions(Utilities.Oturum.o, Utilities.Oturum.o.session);
                    PrintFunctions printFunc = new PrintFunctions();
                    ret = mdlPrint.PrintProfile(Tools.Tamsayi(Tag), string.Empty);
                    if (!ret.Basarili)
                    {
                        _tl.ShowWarningMessage(this, Text, ret.Sonuc);
                        return;
                    }
                    PrintProfile printProfile = JsonConvert.DeserializeObject<PrintProfile>(ret.Sonuc);
                    // Print type is forced to Direct, and a profile set to choose a printer is
                    // switched to the fixed printer, so the loop hands FormYazdir no per-document
                    // choice.
                    printProfile.printtype = TeldaRia.enumarations.PrintType.Direct;
                    if (printProfile.printerSecimi == TeldaRia.enumarations.PrinterSecimi.Sec)
                    {
                        printProfile.printerSecimi = TeldaRia.enumarations.PrinterSecimi.sabit;
                    }
                    ret = printFunc.FormYazdir(Utilities.Oturum.o, printProfile, ds, this, 1);
                    // Only plans with Ek set are asked for extra plans; an empty list moves on to
                    // the next plan.
                    if (item.Ek)
                    {
                        ret = _mdl.EkPlanNoList(item.Id);
                        if (!ret.Basarili)
                        {
                            _tl.ShowWarningMessage(this, Text, ret.Sonuc);
                            return;
                        }
                        DataTable dt = JsonConvert.DeserializeObject<DataTable>(ret.Sonuc);
                        if (dt.Rows.Count == 0)
                        {
                            continue;
                        }
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Each row's column 1 is taken as the extra plan number, as in
                            // btnEkPlanGoruntule.
                            int eknumarasi = Tools.Tamsayi(dt.Rows[i][1]);
                            parameter = new MikroVehiclePlanningPrintRequest();
                            parameter.MikroVehiclePlanningId = item.Id;
                            parameter.EkPlan = true;
                            parameter.EkPlanNo = eknumarasi;
                            ret = _mdl.EkPrint(parameter);
                            if (!ret.Basarili)
                            {
                                _tl.ShowWarningMessage(this, Text, ret.Sonuc);
                                return;
                            }
                            ds = JsonConvert.DeserializeObject<DataSet>(ret.Sonuc);
                            mdlPrint = new mdlprintfunctions(Utilities.Oturum.o, Utilities.Oturum.o.session);
                            printFunc = new PrintFunctions();
                            ret = mdlPrint.PrintProfile(Tools.Tamsayi(Tag), string.Empty);
                            if (!ret.Basarili)
                            {
                                _tl.ShowWarningMessage(this, Text, ret.Sonuc);
                                return;
                            }
                            printProfile = JsonConvert.DeserializeObject<PrintProfile>(ret.Sonuc);
                            // Extra plans get the same Direct and fixed-printer overrides as the
                            // main plan.
                            printProfile.printtype = TeldaRia.enumarations.PrintType.Direct;
                            if (printProfile.printerSecimi == TeldaRia.enumarations.PrinterSecimi.Sec)
                            {
                                printProfile.printerSecimi = TeldaRia.enumarations.PrinterSecimi.sabit;
                            }
                            ret = printFunc.FormYazdir(Utilities.Oturum.o, printProfile, ds, this, 1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Ticks every row; PostEditor first commits any open checkbox edit, so it cannot be posted
        /// over the new value afterwards.
        /// </summary>
        private void btnHepsi_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewList.PostEditor();
            foreach (var item in _dataSource)
            {
                item.IsSelected = true;
            }
            RefreshGrid();
        }

        /// <summary>
        /// Unticks every row, with the same commit before the loop.
        /// </summary>
        private void btnHicBiri_ItemClick(object sender, ItemClickEventArgs e)
        {

            gridViewList.PostEditor();
            foreach (var item in _dataSource)
            {
                item.IsSelected = false;
            }
            RefreshGrid();
        }

        /// <summary>
        /// Flips the tick on each row after committing any open edit, so ticked rows become
        /// unticked and unticked rows become ticked.
        /// </summary>
        private void btnTersi_ItemClick(object sender, ItemClickEventArgs e)
        {

            gridViewList.PostEditor();
            foreach (var item in _dataSource)
            {
                item.IsSelected = !item.IsSelected;
            }
            RefreshGrid();
        }

        /// <summary>
        /// Shows the Tuzla palet status of the focused plan in the F10 list.
        /// </summary>
        private void btnPaletDetay_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridViewList.FocusedRowHandle < -1)
                {
                    _tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
                    return;
                }
             
                MikroVehiclePlanningViewModel list = (MikroVehiclePlanningViewModel)gridViewList.GetFocusedRow();
                int planId = list.Id;

                // A failed call shows its message with the form disabled until the box is closed.
                DefaultReturn ret = _mdl.TuzlaPaletDurum(planId);
                if (!ret.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(ret.Sonuc);
                if (dt.Rows.Count == 0)
                {
                    _tl.ShowInformationMessage(this, Text, "Seçmiş olduğunuz plana ait Veri Yok!");
                    return;

                }
                Enabled = false;
                UserControl.F10 frm = new UserControl.F10(dt, Size, Location);
                Loading.Close();
                frm.ShowDialog();
                Enabled = true;
                // A picked row is not used further; the list only shows the status.
                if (!frm.selected)
                {
                    return;
                }

            }
            catch
            {

            }
        }
        /// <summary>
        /// Builds a Guid from an int: its four bytes, in the machine's byte order, fill the first
        /// four of sixteen and the rest stay zero. On a little-endian machine 1 gives
        /// 00000001-0000-0000-0000-000000000000.
        /// </summary>
        public static Guid ToGuid(int value)
        {
            byte[] bytes = new byte[16];
            BitConverter.GetBytes(value).CopyTo(bytes, 0);
            return new Guid(bytes);
        }
        /// <summary>
        /// Opens the attachments form for the focused plan, keyed by table name and a Guid built
        /// from the plan id.
        /// </summary>
        private void btnDosyaEki_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridViewList.FocusedRowHandle < -1)
            {
                _tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
                return;
            }
            MikroVehiclePlanningViewModel list = (MikroVehiclePlanningViewModel)gridViewList.GetFocusedRow();
            int planId = list.Id;

            List<DosyaEkTipleri> tableList = new List<DosyaEkTipleri>();
            // Plan's int id becomes the record Guid through ToGuid, so the same plan always maps
            // to the same attachment key.
            tableList.Add(new DosyaEkTipleri() { TableName = "MikroVehiclePlannings", TableKayitGuid = ToGuid(planId) });
            bool Okunabilir = false;
            // Form number 389 and Okunabilir false are passed, so attachments open editable; the
            // three true flags are passed through as set.
            frmAttachments frm = new frmAttachments(Okunabilir, 389,
                tableList, null, true, true, true);
            // SaveCompleted is handled, but its handler does nothing.
            frm.SaveCompleted += Frm_SaveCompleted;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }

        private void Frm_SaveCompleted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Swaps sevk numbers between exactly two ticked plans, then lists again to show the new
        /// numbers.
        /// </summary>
        private void btnSevkNoDegistir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridViewList.PostEditor();
                if (!_dataSource.Any(x => x.IsSelected == true))
                {
                    _tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
                    return;
                }

                // More than two ticked rows and fewer than two are each rejected with their own
                // message, so only exactly two go on.
                if (_dataSource.Where(x => x.IsSelected == true).Count() > 2)
                {
                    _tl.ShowWarningMessage(this, Text, "Maximum 2 Satir Seçiniz!");
                    return;
                }

                if (_dataSource.Where(x => x.IsSelected == true).Count() < 2)
                {
                    _tl.ShowWarningMessage(this, Text, "2 Satir Seçiniz!");
                    return;
                }

                MikroVehiclePlanningSevkNoChange parameter = new MikroVehiclePlanningSevkNoChange();

                // First ticked plan in list order supplies MikroVehiclePlanningId and SevkNo; the
                // loop breaks after one item.
                foreach (var pln in _dataSource.Where(x => x.IsSelected == true))
                {
                    parameter.MikroVehiclePlanningId = pln.Id;
                    parameter.SevkNo = pln.SevkNo;
                    break;
                }

                // Other ticked plan, found by an Id different from the first, supplies the Plan
                // fields; with ticked ids 5 and 9, plan 5 fills the first pair and plan 9 the
                // second.
                parameter.PlanMikroVehiclePlanningId = _dataSource.Where(x => x.IsSelected == true && x.Id != parameter.MikroVehiclePlanningId).FirstOrDefault().Id;
                parameter.PlanSevkno = _dataSource.Where(x => x.IsSelected == true && x.Id != parameter.MikroVehiclePlanningId).FirstOrDefault().SevkNo;

                DefaultReturn ret = _mdl.SevkNoDegistir(parameter);
                if (!ret.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, ret.Sonuc);
                    return;
                }
                // Success is reported with the warning message box, then the list is fetched
                // again.
                _tl.ShowWarningMessage(this, Text, "Sevk No Güncellenmiştir.");
                btnListele_ItemClick(null, null);
            }
            catch (Exception hata)
            {
                _tl.ShowErrorMessage(this, Text, hata.ToString());
            }
        }

        /// <summary>
        /// Sends the extra plan of exactly one ticked plan to the Tuzla depot.
        /// </summary>
        private void btnEkPlanGonder_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridViewList.PostEditor();
                if (!_dataSource.Any(x => x.IsSelected == true))
                {
                    _tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
                    return;
                }

                // Zero ticked rows fail the earlier check and more than one fail here, so the call
                // always gets a one-item list.
                if (_dataSource.Where(x => x.IsSelected == true).Count() > 1)
                {
                    _tl.ShowWarningMessage(this, Text, "1 Fazla Satır Seçemezsiniz!");
                    return;
                }

                DefaultReturn ret = _mdl.TuzlayaEKGonder(_dataSource.Where(x => x.IsSelected == true).ToList());
                if (!ret.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                _tl.MesajGoster(Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception hata)
            {
            }
        }

        /// <summary>
        /// Moves the focused plan to a new planning date the user enters, unless its vehicle status
        /// text says it has left.
        /// </summary>
        private void btnAracPlanlamaTedarikTarihi_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                MikroVehiclePlanningViewModel list = (MikroVehiclePlanningViewModel)gridViewList.GetFocusedRow();

                // Status is compared with the exact text "Çıkış Yapıldı"; a match returns without
                // any message.
                if (list.AracDurumu == "Çıkış Yapıldı")
                {
                    return;
                }
                XtraInputBoxArgs args = new XtraInputBoxArgs();
                args.Caption = Text;
                args.Prompt = "Yeni Planlama Tarihi";
                args.DefaultButtonIndex = 0;
                // Date editor uses the same dd.MM.yyyy mask and display format as the range
                // pickers, and the box starts at the current date and time.
                DateEdit edit = new DateEdit();
                edit.Properties.Mask.EditMask = "dd.MM.yyyy";
                edit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
                edit.Properties.Mask.UseMaskAsDisplayFormat = true;
                edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                edit.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
                args.Editor = edit;
                args.DefaultResponse = DateTime.Now;
                var result = XtraInputBox.Show(args);
                // A null result means the box was cancelled.
                if (result == null) return;
                DateTime resultValue = Convert.ToDateTime(result);
                // Only the date part is compared, so today is allowed and any earlier day is
                // refused: on the 10th, picking the 9th warns and the 10th goes through.
                if (resultValue.Date < DateTime.Now.Date)
                {
                    _tl.ShowWarningMessage(this, Text, "Yeni Planlama Tarihi Bugünden  Önce Olamaz!" + Environment.NewLine);
                    return;
                }

                // Plan is read through mdl_386 by id; only success is checked and the returned
                // data is not used.
                DefaultReturn ret = _mdl386.GetById(list.Id);
                if (!ret.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, ret.Sonuc);
                    return;
                }
                List<mdl_386.MikroVehiclePlanningDetailViewModel> articleList = new List<mdl_386.MikroVehiclePlanningDetailViewModel>();
                // Old date list.Tarih, the new date without time, and an empty article list are
                // passed to PlanlamaTarihiKaydet.
                ret = _mdl386.PlanlamaTarihiKaydet(list.Id, list.Tarih, resultValue.Date, articleList);
                if (!ret.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, ret.Sonuc);
                    return;
                }
               
                _tl.ShowAddMessage(this, Text, list.Id);

            }
            catch
            {
            }
        }

        /// <summary>
        /// Paints rows whose AracTedarikEdilememe column is true blue with bold white text.
        /// </summary>
        private void gridViewList_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles, used by DevExpress for group rows and special rows such as the
            // auto filter row, are skipped, so only data rows are read.
            if (e.RowHandle >= 0)
            {
                // Cell value is turned into a bool by Tools.getbool before the check.
                bool AracTedarikEdilememe = Tools.getbool(view.GetRowCellValue(e.RowHandle, view.Columns["AracTedarikEdilememe"]));
                if (AracTedarikEdilememe)
                {
                    e.Appearance.BackColor = Color.Blue;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    e.Appearance.ForeColor = Color.White;
                }
            }
        }
    }
}
