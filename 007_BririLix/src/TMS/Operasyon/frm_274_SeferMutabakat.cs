/*
 * A ribbon form that shows IncomeListDto rows in two grids: open rows from _mdl.Listele on the
 * first tab and closed rows from _mdl.KapaliListele on the second. The user ticks rows and sends
 * them to model calls that approve them or withdraw approval. Each grid has a list field holding
 * its rows and a Refresh method that rebinds the list and sets number formats and footer
 * summaries. After a successful model call the handler reloads that list by calling a sibling
 * click handler directly. SetParameters must run in the load handler first, because it fills the
 * two database-name fields that the approve, withdraw and refresh handlers with 26 in their names
 * pass on. Grid layouts are kept as XML files named by Tag, user id and view name in the session's
 * layout folder.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using BririLix.Sistem;
using ZallaNix.Sistem.Operasyonlar;
using ZallaNix.TMS.Operasyonlar;
using static ZallaNix.TMS.Operasyonlar.mdl_274_SiparisAktarim;
using static JalmeRia.Params;
using TeldaRia;

namespace BririLix.TMS.Operasyon
{
    public class frm_274_SeferMutabakat : RibbonForm
    {
        #region "INIT"

        /// <summary>
        /// Message helper used by every handler for error, warning and information boxes.
        /// </summary>
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Rows of the open-orders grid. List and approve handlers replace the whole list rather
        /// than editing it, so RefreshGridOrders must follow to point the grid at the new instance.
        /// The IsSelected flags written by the checkbox column live on these objects.
        /// </summary>
        List<IncomeListDto> _dataSource;
        /// <summary>
        /// Rows of the closed-orders grid. It is replaced and rebound the same way as _dataSource,
        /// but through RefreshGridApproved.
        /// </summary>
        List<IncomeListDto> _dataSourceApproved;
        public mdlparametreler _mdlparametreler;
        private mdl_274_SiparisAktarim _mdl;
        /// <summary>
        /// Set in the load handler when the orders layout file exists. RefreshGridOrders reads it
        /// to decide whether to run its first best-fit pass.
        /// </summary>
        private bool IsAppearanceExist = false;
        /// <summary>
        /// Same as IsAppearanceExist, but for the approved grid and RefreshGridApproved.
        /// </summary>
        private bool IsAppearanceExistApproved = false;
        /// <summary>
        /// Starts at 274 and is set to 313 by the load handler when the form's Tag is 313.
        /// </summary>
        public int _menuNo = 274;
        /// <summary>
        /// Filled by SetParameters from parameter 20412 and empty until then. While it is empty,
        /// the approve, withdraw and refresh handlers with 26 in their names stop with a warning.
        /// </summary>
        string _kaynakVeriTabanı = string.Empty;
        /// <summary>
        /// Filled by SetParameters from parameter 20413. An empty value blocks the same handlers as
        /// _kaynakVeriTabanı.
        /// </summary>
        string _valtavoVeriTabanı = string.Empty;

        /// <summary>
        /// Binds an empty list to each grid so PopulateColumns can create one column per
        /// IncomeListDto property. The lookups below by field name ("IsSelected", "DocumentDate"
        /// and so on) depend on those properties existing.
        /// </summary>
        public frm_274_SeferMutabakat()
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            _mdl = new mdl_274_SiparisAktarim(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlparametreler = new mdlparametreler(Utilities.Oturum.o, Utilities.Oturum.o.session);
            ribbon.Manager.UseF10KeyForMenu = false;
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;
            _dataSource = new List<IncomeListDto>();
            gridControlOrders.DataSource = _dataSource;
            gridViewOrders.PopulateColumns();
            // Makes every generated column read-only first, so the IsSelected checkbox reopened
            // just after is the only editable cell.
            for (int i = 0; i < gridViewOrders.Columns.Count; i++)
            {
                gridViewOrders.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridViewOrders.Columns["IsSelected"].OptionsColumn.AllowEdit = true;
            // A VisibleIndex of -1 keeps the column in the view but out of the visible column
            // order. The Tag 313 branch of the load handler later also sets Visible false on these
            // four columns.
            gridViewOrders.Columns["DocumentDate"].VisibleIndex = -1;
            gridViewOrders.Columns["InvoiceDocumentNo"].VisibleIndex = -1;
            gridViewOrders.Columns["InvoiceTotalPrice"].VisibleIndex = -1;
            gridViewOrders.Columns["InvoiceNetPrice"].VisibleIndex = -1;
            _dataSourceApproved = new List<IncomeListDto>();
            gridControlApproved.DataSource = _dataSourceApproved;
            gridViewApproved.PopulateColumns();
            for (int i = 0; i < gridViewApproved.Columns.Count; i++)
            {
                gridViewApproved.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridViewApproved.Columns["IsSelected"].OptionsColumn.AllowEdit = true;
            gridViewApproved.Columns["DocumentDate"].VisibleIndex = -1;
            gridViewApproved.Columns["InvoiceDocumentNo"].VisibleIndex = -1;
            gridViewApproved.Columns["InvoiceTotalPrice"].VisibleIndex = -1;
            gridViewApproved.Columns["InvoiceNetPrice"].VisibleIndex = -1;
        }

        #endregion

        #region "FUNCTIONS"

        /// <summary>
        /// Asks _mdlparametreler for the JSON of menu parameter set 277, deserializes it into
        /// Parametre objects, and picks two entries by parametreno. A missing entry leaves its
        /// field empty. Any exception here comes out in the load handler's catch, which also skips
        /// the rest of loading.
        /// </summary>
        private void SetParameters()
        {
            int menuparametreid = 277;
            string parametrejsonstr = _mdlparametreler.MenuParametreleri(menuparametreid).Sonuc;

            List<Parametre> parametrelers = JsonConvert.DeserializeObject<List<Parametre>>(parametrejsonstr);

            Parametre prm1 = parametrelers.Find(x => (int)x.parametreno == 20413);
            if (prm1 != null)
            {
                _valtavoVeriTabanı = TeldaRia.Tools.getstring(prm1.sonuc);
            }
            Parametre prm2 = parametrelers.Find(x => (int)x.parametreno == 20412);
            if (prm2 != null)
            {
                _kaynakVeriTabanı = TeldaRia.Tools.getstring(prm2.sonuc);
            }
        }


        /// <summary>
        /// Setting DataSource to null and back forces the grid to rebind. This is needed both when
        /// the field now holds a new list and when the same list was changed in place, as the
        /// select-all handlers do.
        /// </summary>
        private void RefreshGridApproved()
        {
            gridControlApproved.DataSource = null;
            gridControlApproved.DataSource = _dataSourceApproved;
            // The first best-fit pass runs only when no saved layout file was found, so widths
            // from a restored layout are not reshaped before formatting.
            if (!IsAppearanceExistApproved)
            {
                gridViewApproved.BestFitColumns();
            }
            // Every double or decimal column gets two-decimal display and a Sum in the footer,
            // which ShowFooter in the designer makes visible. Because the summary type is set on
            // every refresh, columns added by PopulateColumns pick it up without separate setup.
            for (int i = 0; i < gridViewApproved.Columns.Count; i++)
            {
                if (gridViewApproved.Columns[i].ColumnType == typeof(double) || gridViewApproved.Columns[i].ColumnType == typeof(decimal))
                {
                    gridViewApproved.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewApproved.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewApproved.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewApproved.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                // The checkbox column gets a whole-number Count summary, so the footer under it
                // shows a row count rather than a sum.
                if (gridViewApproved.Columns[i].FieldName == "IsSelected")
                {
                    gridViewApproved.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewApproved.Columns[i].DisplayFormat.FormatString = "N0";
                    gridViewApproved.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridViewApproved.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
            }
            // Fits widths again after the N2 and N0 formats are applied, because formatted text
            // can be wider. This pass runs whether or not a saved layout exists.
            gridViewApproved.BestFitColumns();
        }
        /// <summary>
        /// Same rebind, format and summary steps as RefreshGridApproved, applied to gridViewOrders
        /// and _dataSource with the IsAppearanceExist flag.
        /// </summary>
        private void RefreshGridOrders()
        {
            gridControlOrders.DataSource = null;
            gridControlOrders.DataSource = _dataSource;
            if (!IsAppearanceExist)
            {
                gridViewOrders.BestFitColumns();
            }
            for (int i = 0; i < gridViewOrders.Columns.Count; i++)
            {
                if (gridViewOrders.Columns[i].ColumnType == typeof(double) || gridViewOrders.Columns[i].ColumnType == typeof(decimal))
                {
                    gridViewOrders.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewOrders.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewOrders.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewOrders.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewOrders.Columns[i].FieldName == "IsSelected")
                {
                    gridViewOrders.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewOrders.Columns[i].DisplayFormat.FormatString = "N0";
                    gridViewOrders.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridViewOrders.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
            }
            gridViewOrders.BestFitColumns();
        }
        #endregion

        /// <summary>
        /// Loads parameters first so the database fields are ready for the later handlers. Then
        /// applies the Tag 313 variant and restores saved layouts. The empty catch swallows any
        /// failure, so a throw in an early step silently skips every later step, including the
        /// filter and the layout restore.
        /// </summary>
        private void frm_274_SeferMutabakat_Load(object sender, EventArgs e)
        {
            try
            {
                SetParameters();
                // For Tag 313 both grids get a fixed column filter of HizmetId equal to 27. The
                // filter panel and auto-filter row are hidden so the user can neither see nor
                // change it, which also limits the select-all handlers to matching rows.
                if (TeldaRia.Tools.Tamsayi(Tag) == 313)
                {
                    _menuNo = 313;
                    gridViewOrders.Columns["DocumentDate"].Visible = false;
                    gridViewOrders.Columns["InvoiceDocumentNo"].Visible = false;
                    gridViewOrders.Columns["InvoiceTotalPrice"].Visible = false;
                    gridViewOrders.Columns["InvoiceNetPrice"].Visible = false;

                    gridViewApproved.Columns["DocumentDate"].Visible = false;
                    gridViewApproved.Columns["InvoiceDocumentNo"].Visible = false;
                    gridViewApproved.Columns["InvoiceTotalPrice"].Visible = false;
                    gridViewApproved.Columns["InvoiceNetPrice"].Visible = false;

                    GridColumn col = gridViewOrders.Columns["HizmetId"];
                    col.FilterInfo = new ColumnFilterInfo("[HizmetId]=27");
                    gridViewOrders.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                    gridViewOrders.OptionsView.ShowAutoFilterRow = false;

                    GridColumn col1 = gridViewApproved.Columns["HizmetId"];
                    col1.FilterInfo = new ColumnFilterInfo("[HizmetId]=27");
                    gridViewApproved.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                    gridViewApproved.OptionsView.ShowAutoFilterRow = false;
                }
                IsAppearanceExist = false;
                IsAppearanceExistApproved = false;
                // Path pattern is folder, backslash, Tag, underscore, user id, underscore, view
                // name, ".xml". With Tag 313, user 5 and gridViewOrders it ends in
                // "313_5_gridViewOrders.xml". The save and delete handlers build the same name.
                var viewname1 = Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + Tag.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewOrders.Name + ".xml";
                gridViewOrders.RestoreLayoutFromXml(viewname1);
                var viewname2 = Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + Tag.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewApproved.Name + ".xml";
                gridViewApproved.RestoreLayoutFromXml(viewname1);
                // The flags depend only on whether the files exist and are read later by the
                // Refresh methods.
                if (File.Exists(viewname1))
                {
                    IsAppearanceExist = true;
                }

                if (File.Exists(viewname2))
                {
                    IsAppearanceExistApproved = true;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shows the loading overlay, fetches open rows as a JSON string from _mdl.Listele, and
        /// replaces _dataSource with the deserialized list. Ticks on the old rows are lost. On a
        /// failed result it shows Sonuc as the error text and returns. The approve handlers call
        /// this method directly with null arguments to reload after their calls.
        /// </summary>
        private void btnListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn sonuc = _mdl.Listele();
                if (!sonuc.Basarili)
                {
                    _tl.ShowErrorMessage(this, Text, sonuc.Sonuc);
                    return;
                }

                _dataSource = new List<IncomeListDto>();
                _dataSource = JsonConvert.DeserializeObject<List<IncomeListDto>>(sonuc.Sonuc);
                RefreshGridOrders();
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Exports gridViewOrders whichever tab is active. WYSIWYG export writes the view as shown,
        /// so its filter, hidden columns and footer totals carry into the file.
        /// </summary>
        private void btnAktarXlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                saveFileDialog.Filter = "Excel|*.xlsx";
                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    var exportfile = "";
                    // The dialog's file name gets ".xlsx" appended. This exact path is both
                    // written by the export and passed to Process.Start below.
                    exportfile = saveFileDialog.FileName + ".xlsx";
                    DevExpress.XtraPrinting.XlsxExportOptionsEx XlsxExportOptions1 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    XlsxExportOptions1.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    XlsxExportOptions1.SheetName = "NOVA YAZILIM";
                    // AutoWidth false lets columns keep their own widths in the export instead of
                    // being squeezed to the page width.
                    this.gridViewOrders.OptionsPrint.AutoWidth = false;
                    this.gridViewOrders.ExportToXlsx(exportfile, XlsxExportOptions1);

                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // Opens the written file with the program the system associates with its
                        // extension.
                        System.Diagnostics.Process.Start(exportfile);
                    }
                }
                saveFileDialog.Dispose();

            }
            catch (Exception ex)
            {
                // Re-enables the form and closes the loading overlay before showing the error.
                Enabled = true;
                BririLix.SharedForms.Loading.Close();
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// PostEditor commits a checkbox that is still being edited, so the last click reaches
        /// IsSelected before the selection test. With no ticked rows it warns and returns.
        /// Otherwise it sends the ticked rows to _mdl.Onayla. On failure it reloads the list before
        /// showing the error, and on success it shows the message and then reloads.
        /// </summary>
        private void btnOnayla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewOrders.PostEditor();
                if (!_dataSource.Any(x => x.IsSelected == true))
                {
                    _tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
                    return;
                }
                List<IncomeListDto> selectedItems = _dataSource.Where(x => x.IsSelected == true).ToList();
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn result = _mdl.Onayla(selectedItems);
                if (!result.Basarili)
                {
                    btnListele_ItemClick(null, null);
                    _tl.ShowErrorMessage(this, Text, result.Sonuc);
                    return;
                }
                BririLix.SharedForms.Loading.Close();
                _tl.ShowInformationMessage(this, Text, "Kayıtlar Onaylanmıştır!");
                btnListele_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Saves only the gridViewOrders layout, to the same file name the load handler checks for
        /// IsAppearanceExist. Failures are ignored.
        /// </summary>
        private void btngorunumkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var viewname = Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + Tag.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewOrders.Name + ".xml";
                gridViewOrders.SaveLayoutToXml(viewname);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Removes the saved orders layout file if present. The grid keeps its current layout until
        /// the form is next loaded.
        /// </summary>
        private void btngorunumSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var viewname = Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + Tag.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewOrders.Name + ".xml";
                if (File.Exists(viewname))
                {
                    File.Delete(viewname);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Lists closed rows with the flag false and the two database names as they stand, with no
        /// emptiness check. The result replaces _dataSourceApproved and is rebound by
        /// RefreshGridApproved.
        /// </summary>
        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn sonuc = _mdl.KapaliListele(_kaynakVeriTabanı, _valtavoVeriTabanı,false);
                if (!sonuc.Basarili)
                {
                    _tl.ShowErrorMessage(this, Text, sonuc.Sonuc);
                    return;
                }
                _dataSourceApproved = new List<IncomeListDto>();
                _dataSourceApproved = JsonConvert.DeserializeObject<List<IncomeListDto>>(sonuc.Sonuc);
                RefreshGridApproved();
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Works on the closed-orders grid. It commits the pending checkbox edit, requires at least
        /// one ticked row, and passes the ticked rows to _mdl.OnayKaldir. On success it reloads
        /// through btnRefresh_ItemClick, which uses the false flag.
        /// </summary>
        private void btnOnayKaldir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewApproved.PostEditor();
                if (!_dataSourceApproved.Any(x => x.IsSelected == true))
                {
                    _tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
                    return;
                }
                List<IncomeListDto> selectedItems = _dataSourceApproved.Where(x => x.IsSelected == true).ToList();
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn result = _mdl.OnayKaldir(selectedItems);
                if (!result.Basarili)
                {
                    _tl.ShowErrorMessage(this, Text, result.Sonuc);
                    return;
                }
                BririLix.SharedForms.Loading.Close();
                _tl.ShowInformationMessage(this, Text, "Onay Geri Çekilmiştir");
                btnRefresh_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// The same button sits in several ribbon groups, so the active tab decides which grid it
        /// acts on. RowCount and row handles cover only the rows the view currently shows, so rows
        /// hidden by a filter keep their flag. SetRowCellValue writes true through to IsSelected on
        /// the bound DTOs.
        /// </summary>
        private void btnTümünüSec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {
                gridViewOrders.PostEditor();
                for (int i = 0; i < gridViewOrders.RowCount; i++)
                {
                    gridViewOrders.SetRowCellValue(i, "IsSelected", true);
                }

                RefreshGridOrders();
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
            {
                gridViewApproved.PostEditor();
                for (int i = 0; i < gridViewApproved.RowCount; i++)
                {
                    gridViewApproved.SetRowCellValue(i, "IsSelected", true);
                }

                RefreshGridApproved();
            }
        }

        /// <summary>
        /// Mirror of the select-all handler that writes false to IsSelected on every shown row of
        /// the active tab's grid.
        /// </summary>
        private void btnTumunuKaldir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {
                gridViewOrders.PostEditor();
                for (int i = 0; i < gridViewOrders.RowCount; i++)
                {
                    gridViewOrders.SetRowCellValue(i, "IsSelected", false);
                }

                RefreshGridOrders();
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
            {
                gridViewApproved.PostEditor();
                for (int i = 0; i < gridViewApproved.RowCount; i++)
                {
                    gridViewApproved.SetRowCellValue(i, "IsSelected", false);
                }

                RefreshGridApproved();
            }
        }

        /// <summary>
        /// The checks run in this order: a ticked row must exist, then a confirmation for ticked
        /// rows whose DespatchDocumentNo lacks the "SFR26" prefix, then both database names must be
        /// set. A null DespatchDocumentNo on a ticked row makes StartsWith throw, which the catch
        /// reports. For example, "SFR26001" passes silently while "SFR25004" triggers the Yes/No
        /// prompt.
        /// </summary>
        private void btnOnayla26_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewOrders.PostEditor();
                if (!_dataSource.Any(x => x.IsSelected == true))
                {
                    _tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
                    return;
                }
                if (_dataSource.Any(x => x.IsSelected == true && !x.DespatchDocumentNo.StartsWith("SFR26")))
                {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Seçim Yapmış Olduğunuz Satırlarda 2025 yılına ait Sefer Bulunmaktadır!" + Environment.NewLine + "DEMO26 Veritabanına Aktarmak İstediğinize Emin Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }
                
                // Checked after the prompt, so the user may confirm and still be stopped here when
                // a parameter is missing.
                if (string.IsNullOrEmpty(_kaynakVeriTabanı) || string.IsNullOrEmpty(_valtavoVeriTabanı))
                {
                    _tl.ShowWarningMessage(this, Text, "Parametreleri Tanımlayınız!");
                    return;
                }
                List<IncomeListDto> selectedItems = _dataSource.Where(x => x.IsSelected == true).ToList();
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);

                // Sends the two database names and the ticked open rows to SatisSiparisOnayla26.
                // On failure it shows the error and then reloads the open list; on success it
                // shows the message and reloads.
                DefaultReturn result2 = _mdl.SatisSiparisOnayla26(_kaynakVeriTabanı, _valtavoVeriTabanı, selectedItems);
                if (!result2.Basarili)
                {
                    _tl.ShowErrorMessage(this, Text, result2.Sonuc);
                    btnListele_ItemClick(null, null);
                    return;
                }
                BririLix.SharedForms.Loading.Close();
                _tl.ShowInformationMessage(this, Text, "Kayıtlar Onaylanmıştır!");
                btnListele_ItemClick(null, null);

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Counterpart of btnOnayla26 on the closed-orders grid. It requires ticked rows and both
        /// database names, then calls SatisSiparisDelete26. On success it reloads through
        /// btnRefresh26_ItemClick, so the list is refreshed with the true flag.
        /// </summary>
        private void btnOnayKaldir26_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewApproved.PostEditor();
                if (!_dataSourceApproved.Any(x => x.IsSelected == true))
                {
                    _tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
                    return;
                }
                if (string.IsNullOrEmpty(_kaynakVeriTabanı) || string.IsNullOrEmpty(_valtavoVeriTabanı))
                {
                    _tl.ShowWarningMessage(this, Text, "Parametreleri Tanımlayınız!");
                    return;
                }
                List<IncomeListDto> selectedItems = _dataSourceApproved.Where(x => x.IsSelected == true).ToList();
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn result = _mdl.SatisSiparisDelete26(_kaynakVeriTabanı, _valtavoVeriTabanı, selectedItems);
                if (!result.Basarili)
                {
                    _tl.ShowErrorMessage(this, Text, result.Sonuc);
                    return;
                }
                BririLix.SharedForms.Loading.Close();
                _tl.ShowInformationMessage(this, Text, "Onay Geri Çekilmiştir");
                btnRefresh26_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Makes the same _mdl.Listele call and rebind as btnListele_ItemClick. It needs no
        /// database parameters.
        /// </summary>
        private void btnListele26_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn sonuc = _mdl.Listele();
                if (!sonuc.Basarili)
                {
                    _tl.ShowErrorMessage(this, Text, sonuc.Sonuc);
                    return;
                }

                _dataSource = new List<IncomeListDto>();
                _dataSource = JsonConvert.DeserializeObject<List<IncomeListDto>>(sonuc.Sonuc);
                RefreshGridOrders();
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Shows the overlay before checking the database names, then lists closed rows with the
        /// flag true. This is the list that the withdraw handler with 26 in its name reloads into.
        /// </summary>
        private void btnRefresh26_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                if (string.IsNullOrEmpty(_kaynakVeriTabanı) || string.IsNullOrEmpty(_valtavoVeriTabanı))
                {
                    _tl.ShowWarningMessage(this, Text, "Parametreleri Tanımlayınız!");
                    return;
                }
                DefaultReturn sonuc = _mdl.KapaliListele(_kaynakVeriTabanı, _valtavoVeriTabanı, true);
                if (!sonuc.Basarili)
                {
                    _tl.ShowErrorMessage(this, Text, sonuc.Sonuc);
                    return;
                }
                _dataSourceApproved = new List<IncomeListDto>();
                _dataSourceApproved = JsonConvert.DeserializeObject<List<IncomeListDto>>(sonuc.Sonuc);
                RefreshGridApproved();
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        #region "DESIGNER"

        /// <summary>
        /// Container for designer-created components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraBars.BarButtonItem btnAktarXlsx;
        private DevExpress.XtraGrid.GridControl gridControlOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrders;
        private DevExpress.XtraBars.BarButtonItem btnOnayla;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydet;
        private DevExpress.XtraBars.BarButtonItem btngorunumSil;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControlApproved;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewApproved;
        private DevExpress.XtraBars.BarButtonItem btnOnayKaldir;
        private DevExpress.XtraBars.BarButtonItem btnSelectAll;
        private DevExpress.XtraBars.BarButtonItem btnTumunuKaldir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnOnayla26;
        private DevExpress.XtraBars.BarButtonItem btnOnayKaldir26;
        private DevExpress.XtraBars.BarButtonItem btnListele26;
        private DevExpress.XtraBars.BarButtonItem btnRefresh26;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;

        /// <summary>
        /// Disposes the component container only when called with disposing true, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon, tabs and grids. The "İşlemler" and "Kapalı Siparişler" ribbon groups
        /// start hidden, so the visible commands are the two groups with 26 in their names and the
        /// layout group. The export, select-all and clear-all buttons are linked into more than one
        /// group, and each link runs the same handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_274_SeferMutabakat));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnAktarXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnOnayla = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnOnayKaldir = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnTumunuKaldir = new DevExpress.XtraBars.BarButtonItem();
            this.btnOnayla26 = new DevExpress.XtraBars.BarButtonItem();
            this.btnOnayKaldir26 = new DevExpress.XtraBars.BarButtonItem();
            this.btnListele26 = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh26 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControlOrders = new DevExpress.XtraGrid.GridControl();
            this.gridViewOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlApproved = new DevExpress.XtraGrid.GridControl();
            this.gridViewApproved = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlApproved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewApproved)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnListele,
            this.btnAktarXlsx,
            this.btnOnayla,
            this.btngorunumkaydet,
            this.btngorunumSil,
            this.btnRefresh,
            this.btnOnayKaldir,
            this.btnSelectAll,
            this.btnTumunuKaldir,
            this.btnOnayla26,
            this.btnOnayKaldir26,
            this.btnListele26,
            this.btnRefresh26});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.ribbon.MaxItemId = 20;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 424;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1386, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 1;
            this.btnListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListele.ImageOptions.SvgImage")));
            this.btnListele.Name = "btnListele";
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // btnAktarXlsx
            // 
            this.btnAktarXlsx.Caption = "Excele Aktar";
            this.btnAktarXlsx.Id = 6;
            this.btnAktarXlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAktarXlsx.ImageOptions.SvgImage")));
            this.btnAktarXlsx.Name = "btnAktarXlsx";
            this.btnAktarXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAktarXlsx_ItemClick);
            // 
            // btnOnayla
            // 
            this.btnOnayla.Caption = "Onayla";
            this.btnOnayla.Id = 7;
            this.btnOnayla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOnayla.ImageOptions.SvgImage")));
            this.btnOnayla.Name = "btnOnayla";
            this.btnOnayla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOnayla_ItemClick);
            // 
            // btngorunumkaydet
            // 
            this.btngorunumkaydet.Caption = "Görünüm Kaydet";
            this.btngorunumkaydet.Id = 8;
            this.btngorunumkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumkaydet.ImageOptions.SvgImage")));
            this.btngorunumkaydet.Name = "btngorunumkaydet";
            this.btngorunumkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumkaydet_ItemClick);
            // 
            // btngorunumSil
            // 
            this.btngorunumSil.Caption = "Görünüm Sil";
            this.btngorunumSil.Id = 9;
            this.btngorunumSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumSil.ImageOptions.SvgImage")));
            this.btngorunumSil.Name = "btngorunumSil";
            this.btngorunumSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumSil_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Listele";
            this.btnRefresh.Id = 10;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnOnayKaldir
            // 
            this.btnOnayKaldir.Caption = "Onayı Kaldır";
            this.btnOnayKaldir.Id = 11;
            this.btnOnayKaldir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOnayKaldir.ImageOptions.SvgImage")));
            this.btnOnayKaldir.Name = "btnOnayKaldir";
            this.btnOnayKaldir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOnayKaldir_ItemClick);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Caption = "Tümünü Seç";
            this.btnSelectAll.Id = 12;
            this.btnSelectAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSelectAll.ImageOptions.SvgImage")));
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTümünüSec_ItemClick);
            // 
            // btnTumunuKaldir
            // 
            this.btnTumunuKaldir.Caption = "Tümünü Kaldır";
            this.btnTumunuKaldir.Id = 13;
            this.btnTumunuKaldir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTumunuKaldir.ImageOptions.SvgImage")));
            this.btnTumunuKaldir.Name = "btnTumunuKaldir";
            this.btnTumunuKaldir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTumunuKaldir_ItemClick);
            // 
            // btnOnayla26
            // 
            this.btnOnayla26.Caption = "Onayla";
            this.btnOnayla26.Id = 14;
            this.btnOnayla26.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOnayla26.ImageOptions.SvgImage")));
            this.btnOnayla26.Name = "btnOnayla26";
            this.btnOnayla26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOnayla26_ItemClick);
            // 
            // btnOnayKaldir26
            // 
            this.btnOnayKaldir26.Caption = "Sipariş Onayını Kaldır";
            this.btnOnayKaldir26.Id = 15;
            this.btnOnayKaldir26.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOnayKaldir26.ImageOptions.SvgImage")));
            this.btnOnayKaldir26.Name = "btnOnayKaldir26";
            this.btnOnayKaldir26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOnayKaldir26_ItemClick);
            // 
            // btnListele26
            // 
            this.btnListele26.Caption = "Listele";
            this.btnListele26.Id = 16;
            this.btnListele26.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListele26.ImageOptions.SvgImage")));
            this.btnListele26.Name = "btnListele26";
            this.btnListele26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele26_ItemClick);
            // 
            // btnRefresh26
            // 
            this.btnRefresh26.Caption = "Listele";
            this.btnRefresh26.Id = 19;
            this.btnRefresh26.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh26.ImageOptions.SvgImage")));
            this.btnRefresh26.Name = "btnRefresh26";
            this.btnRefresh26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh26_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnOnayla);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAktarXlsx);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSelectAll);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTumunuKaldir);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            this.ribbonPageGroup1.Visible = false;
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnOnayKaldir);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Kapalı Siparişler";
            this.ribbonPageGroup3.Visible = false;
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnListele26);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnOnayla26);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnAktarXlsx);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnSelectAll);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnTumunuKaldir);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "DEMO26 Sipariş Onay";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnRefresh26);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnOnayKaldir26);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnSelectAll);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnTumunuKaldir);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "DEMO26 Sipariş Geri Al";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btngorunumkaydet);
            this.ribbonPageGroup2.ItemLinks.Add(this.btngorunumSil);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Görünüm";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 767);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1386, 36);
            // 
            // gridControlOrders
            // 
            this.gridControlOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlOrders.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlOrders.Location = new System.Drawing.Point(0, 0);
            this.gridControlOrders.MainView = this.gridViewOrders;
            this.gridControlOrders.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlOrders.MenuManager = this.ribbon;
            this.gridControlOrders.Name = "gridControlOrders";
            this.gridControlOrders.Size = new System.Drawing.Size(1384, 539);
            this.gridControlOrders.TabIndex = 5;
            this.gridControlOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrders});
            // 
            // gridViewOrders
            // 
            this.gridViewOrders.DetailHeight = 512;
            this.gridViewOrders.GridControl = this.gridControlOrders;
            this.gridViewOrders.Name = "gridViewOrders";
            this.gridViewOrders.OptionsView.ShowAutoFilterRow = true;
            this.gridViewOrders.OptionsView.ShowFooter = true;
            this.gridViewOrders.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 193);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1386, 574);
            this.xtraTabControl1.TabIndex = 8;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControlOrders);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1384, 539);
            this.xtraTabPage1.Text = "Açık Siparişler";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControlApproved);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1384, 539);
            this.xtraTabPage2.Text = "Kapalı Siparişler";
            // 
            // gridControlApproved
            // 
            this.gridControlApproved.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlApproved.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlApproved.Location = new System.Drawing.Point(0, 0);
            this.gridControlApproved.MainView = this.gridViewApproved;
            this.gridControlApproved.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControlApproved.MenuManager = this.ribbon;
            this.gridControlApproved.Name = "gridControlApproved";
            this.gridControlApproved.Size = new System.Drawing.Size(1384, 539);
            this.gridControlApproved.TabIndex = 6;
            this.gridControlApproved.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewApproved});
            // 
            // gridViewApproved
            // 
            this.gridViewApproved.DetailHeight = 512;
            this.gridViewApproved.GridControl = this.gridControlApproved;
            this.gridViewApproved.Name = "gridViewApproved";
            this.gridViewApproved.OptionsView.ShowAutoFilterRow = true;
            this.gridViewApproved.OptionsView.ShowFooter = true;
            this.gridViewApproved.OptionsView.ShowGroupPanel = false;
            // 
            // frm_274_SeferMutabakat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1386, 803);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "frm_274_SeferMutabakat";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_274_SeferMutabakat";
            this.Load += new System.EventHandler(this.frm_274_SeferMutabakat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlApproved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewApproved)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
