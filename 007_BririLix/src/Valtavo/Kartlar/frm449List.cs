/*
 * Lists CRDE records in five tabbed grids, split by order type and supplier currency, and sends
 * the checked rows on through the mdl446 model. On Load the form reads the allowed department
 * codes and records which grids already have a saved layout. The Listele button then fetches every
 * record, keeps those in allowed departments, fills in blank manager names, and splits them into
 * the five list fields that the grids bind to. Export, layout save and delete, the right-click
 * copy menu and the focused-row lookups all act on whichever tab is selected. Onayla Gönder checks
 * the cost fields of the checked rows on the active tab, inserts them, and then runs the listing
 * again.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraRichEdit;
using DevExpress.XtraReports.UI;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using MideBex;
using ZallaNix.Valtavo.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ReelClassLibrary.ORTAK.ENUM;
using static ZallaNix.Valtavo.Kartlar.mdl446;
using static ZallaNix.MIKRO.MDL.REEL_OSR_MDL;

namespace BririLix.Valtavo.Kartlar
{
    /// <summary>
    /// Ribbon form whose five tab pages each hold one grid. Each grid is bound to one of the
    /// _dataOSR lists, and the selected tab decides which grid every ribbon command acts on.
    /// </summary>
    public class frm449List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Tanımlar
        /// <summary>
        /// Helper for message boxes, Excel export and layout persistence, used by nearly every
        /// handler below.
        /// </summary>
        Sistem.Tools _tl;
        /// <summary>
        /// Created in Init; no method in this class reads it.
        /// </summary>
        ZallaNix.Valtavo.Kartlar.mdl435 _mdlProje;
        /// <summary>
        /// Data model that supplies the records, the department infos and the MaliyetInsert call.
        /// </summary>
        ZallaNix.Valtavo.Kartlar.mdl446 _mdl;
        /// <summary>
        /// Model used only by StatuUpdate to write a row's Statu back.
        /// </summary>
        ZallaNix.MIKRO.MDL.REEL_OSR_MDL _mdlosr;
        /// <summary>
        /// Reads the department code parameter in SetParameters.
        /// </summary>
        JalmeRia.Params _params;
        /// <summary>
        /// Semicolon-separated department codes read in SetParameters. btnListele_ItemClick splits
        /// it, so it must be non-null by the time Listele is pressed.
        /// </summary>
        private string _allowDepartmentCodes;
        //aktif
        List<ZallaNix.Valtavo.Kartlar.mdl446.CRDE> _dataOSRYurtDisiUSD;
        /// <summary>
        /// Each of these lists backs one grid. btnListele_ItemClick replaces the list objects, so
        /// the Refresh methods must rebind the grids afterwards.
        /// </summary>
        List<ZallaNix.Valtavo.Kartlar.mdl446.CRDE> _dataOSRYurtDisiEURO;
        List<ZallaNix.Valtavo.Kartlar.mdl446.CRDE> _dataOSRYurtIciTL;
        List<ZallaNix.Valtavo.Kartlar.mdl446.CRDE> _dataOSRYurtIciUSD;
        List<ZallaNix.Valtavo.Kartlar.mdl446.CRDE> _dataOSRYurtIciEURO;
        /// <summary>
        /// These flags record whether a saved layout existed for each grid when the form loaded.
        /// While a flag is true, the Refresh methods skip BestFitColumns so that the saved column
        /// widths are kept.
        /// </summary>
        bool _isAppearanceExistYurtDisiUSD = false;
        bool _isAppearanceExistYurtDisiEUR = false;
        bool _isAppearanceExistYurtIciTL = false;
        bool _isAppearanceExistYurtIciUSD = false;
        bool _isAppearanceExistYurtIciEURO = false;
        /// <summary>
        /// Key passed with every grid to the layout save, delete and exists calls, so all five
        /// grids store their layouts under this menu number.
        /// </summary>
        int _menuNo = 449;
        /// <summary>
        /// Init runs after InitializeComponent because it binds the grid controls that the designer
        /// code creates.
        /// </summary>
        public frm449List()
        {
            InitializeComponent();
            Init();
        }
        /// <summary>
        /// Context menu shared by all five grids; each MouseUp handler shows it on a right-click
        /// over a row cell.
        /// </summary>
        PopupMenu _popupMenu;
        #endregion
        #region Init       
        /// <summary>
        /// Builds the models and empty lists, creates the copy menu, and binds each grid to its
        /// empty list so that columns exist before any data is loaded.
        /// </summary>
        public void Init()
        {
            _tl = new Sistem.Tools();
            _params = new JalmeRia.Params();
            _mdlosr = new ZallaNix.MIKRO.MDL.REEL_OSR_MDL();
            // Both models are built from the same session object in Utilities.Oturum.
            _mdl = new mdl446(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlProje = new mdl435(Utilities.Oturum.o, Utilities.Oturum.o.session);

            _dataOSRYurtDisiUSD = new List<ZallaNix.Valtavo.Kartlar.mdl446.CRDE>();
            _dataOSRYurtDisiEURO = new List<ZallaNix.Valtavo.Kartlar.mdl446.CRDE>();
            _dataOSRYurtIciTL = new List<ZallaNix.Valtavo.Kartlar.mdl446.CRDE>();
            _dataOSRYurtIciUSD = new List<ZallaNix.Valtavo.Kartlar.mdl446.CRDE>();
            _dataOSRYurtIciEURO = new List<ZallaNix.Valtavo.Kartlar.mdl446.CRDE>();


            // A BarManager attached to this form is needed to host the PopupMenu and its button.
            DevExpress.XtraBars.BarManager barManager = new DevExpress.XtraBars.BarManager();
            barManager.Form = this;


            _popupMenu = new DevExpress.XtraBars.PopupMenu(barManager);

            var item = new DevExpress.XtraBars.BarButtonItem(barManager, "Kopyala");
            item.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/copy_16x16.png");
            // The single menu entry copies the focused cell's display text of the active tab's
            // grid.
            item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(CopyItem_ItemClick);

            _popupMenu.AddItem(item);

            //aktif
            this.gridControlYurtdisiUSD.DataSource = this._dataOSRYurtDisiUSD;
            gridViewYurtdisiUSD.PopulateColumns();


            this.gridControlYurtdisiEURO.DataSource = this._dataOSRYurtDisiEURO;
            gridViewYurtdisiEURO.PopulateColumns();

            this.gridControlYurticiTL.DataSource = this._dataOSRYurtIciTL;
            gridViewYurticiTL.PopulateColumns();


            this.gridControlYurticiUSD.DataSource = this._dataOSRYurtIciUSD;
            gridViewYurticiUSD.PopulateColumns();

            this.gridControlYurticiEUR.DataSource = this._dataOSRYurtIciEURO;
            gridViewYurticiEUR.PopulateColumns();



            // Sizes the columns to their headers, since the lists are still empty at this point.
            gridViewYurtdisiUSD.BestFitColumns();
            gridViewYurtdisiEURO.BestFitColumns();
            gridViewYurticiTL.BestFitColumns();
            gridViewYurticiUSD.BestFitColumns();
            gridViewYurticiEUR.BestFitColumns();
        }

        /// <summary>
        /// Copies the focused cell's display text from the grid on the selected tab. The text is
        /// the formatted value the user sees, so a number copies as it is displayed rather than as
        /// raw data.
        /// </summary>
        private void CopyItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView gv = null;

                // Each grid is picked by the selected tab, not by the menu's sender, because one
                // popup menu serves all five grids.
                if (xtraTabControl1.SelectedTabPage == pageYurtDisiUSD)
                {
                    gv = gridControlYurtdisiUSD.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtDisiEURO)
                {
                    gv = gridControlYurtdisiEURO.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurticiTL)
                {
                    gv = gridControlYurticiTL.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurticiUSD)
                {
                    gv = gridControlYurticiUSD.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurticiEUR)
                {
                    gv = gridControlYurticiEUR.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                }


                // gv stays null if no tab matches or the focused view is not a GridView; then
                // nothing is copied.
                if (gv != null)
                {
                    var value = gv.GetFocusedDisplayText();
                    Clipboard.SetText(value);
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Called from frm449List_Load. It reads the department code parameter for the current user
        /// into _allowDepartmentCodes.
        /// </summary>
        public void SetParameters()
        {
            try
            {
                // This value is passed unchanged as the first selector to ParametreOku.
                int gate = 434;
                JalmeRia.Params.Parametre prmProjectPrefix = _params.ParametreOku(Utilities.Oturum.o, gate, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.BelirliDepartmanKodlariPrefix);
                // If ParametreOku throws, the empty catch leaves _allowDepartmentCodes at its
                // previous value, which is null on the first call.
                _allowDepartmentCodes = TeldaRia.Tools.getstring(prmProjectPrefix.sonuc);
            }
            catch
            {
            }
        }
        #endregion


        #region Ribbon
        /// <summary>
        /// Fetches all CRDE records and filters them to the allowed departments. It fills blank
        /// manager names, splits the rows into the five tab lists newest first, and rebinds every
        /// grid.
        /// </summary>
        private void btnListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                // Department infos are fetched before the record list and used only to fill in
                // missing MudurIsmi values.
                var mudurler = _mdl.GetAllDepartmentInfos();
                var response = _mdl.GetAllCRDE();
                if (!response.Success)
                {
                    // A failed response shows its message and stops here, so the grids keep their
                    // previous data.
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }

                // Builds a case-insensitive set of trimmed codes with empty entries dropped. For
                // example, "A01; b02;;" gives {"A01","b02"}, and a record whose DepartmentCode is
                // " a01 " then matches, because the filter trims it too.
                HashSet<string> allowedCodes = new HashSet<string>(_allowDepartmentCodes.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()), StringComparer.OrdinalIgnoreCase);

                // 1) Önce "proje" kapsamına girenleri çek
                List<mdl446.CRDE> tumProje = response.Data
                    .Where(x => !string.IsNullOrWhiteSpace(x.DepartmentCode) && allowedCodes.Contains(x.DepartmentCode.Trim()))
                    .ToList();
                // Only a blank MudurIsmi is replaced. The lookup compares DepartmentCode exactly,
                // untrimmed and case-sensitive, unlike the filter above, and it leaves null when
                // no department info matches.
                tumProje.ForEach(a =>
                {
                    if (string.IsNullOrWhiteSpace(a.MudurIsmi))
                        a.MudurIsmi = mudurler.FirstOrDefault(d => d.DepartmentCode == a.DepartmentCode)?.Mudur;
                });

                //aktif yurtdışı USD
                _dataOSRYurtDisiUSD = new List<mdl446.CRDE>();
                // Each tab list is one OSRSiparisTipi paired with one TedarikciDovizNo. YURTDISI
                // uses 1 and 2, and YURTICI uses 0, 1 and 2. Any other combination, such as
                // YURTDISI with 0, lands in no tab.
                _dataOSRYurtDisiUSD = tumProje.Where(o => o.OSRSiparisTipi == OSRSiparisTipi.YURTDISI && o.TedarikciDovizNo == 1).OrderByDescending(x => x.CreatedDate).ToList();

                //aktif yurtdışı EURO
                _dataOSRYurtDisiEURO = new List<mdl446.CRDE>();
                // Ordering by CreatedDate descending puts the newest record at the top of every
                // tab.
                _dataOSRYurtDisiEURO = tumProje.Where(o => o.OSRSiparisTipi == OSRSiparisTipi.YURTDISI && o.TedarikciDovizNo == 2).OrderByDescending(x => x.CreatedDate).ToList();


                //aktif yurtici TL
                _dataOSRYurtIciTL = new List<mdl446.CRDE>();
                _dataOSRYurtIciTL = tumProje.Where(o => o.OSRSiparisTipi == OSRSiparisTipi.YURTICI && o.TedarikciDovizNo == 0).OrderByDescending(x => x.CreatedDate).ToList();

                //aktif yurtici USD
                _dataOSRYurtIciUSD = new List<mdl446.CRDE>();
                _dataOSRYurtIciUSD = tumProje.Where(o => o.OSRSiparisTipi == OSRSiparisTipi.YURTICI && o.TedarikciDovizNo == 1).OrderByDescending(x => x.CreatedDate).ToList();

                //aktif yurtici EURO
                _dataOSRYurtIciEURO = new List<mdl446.CRDE>();
                _dataOSRYurtIciEURO = tumProje.Where(o => o.OSRSiparisTipi == OSRSiparisTipi.YURTICI && o.TedarikciDovizNo == 2).OrderByDescending(x => x.CreatedDate).ToList();

                //aktif
                RefreshGridYurtdisiUSD();
                // Each Refresh rebinds its grid to the newly built list and reapplies the footer
                // summaries.
                RefreshGridYurtDisiEURO();
                RefreshGridYurtIciTL();
                RefreshGridYurtIciUSD();
                RefreshGridYurtIciEURO();


                // Loading is closed on success here and in the catch block below.
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                // The form is disabled while the error box with the full exception text is open,
                // then enabled again.
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Exports the grid on the selected tab to .xlsx; if no tab matches, nothing happens.
        /// </summary>
        private void btnXlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageYurtDisiUSD)
            {
                _tl.ExportToXLSX(this, gridViewYurtdisiUSD);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiEURO)
            {
                _tl.ExportToXLSX(this, gridViewYurtdisiEURO);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiTL)
            {
                _tl.ExportToXLSX(this, gridViewYurticiTL);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiUSD)
            {
                _tl.ExportToXLSX(this, gridViewYurticiUSD);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiEUR)
            {
                _tl.ExportToXLSX(this, gridViewYurticiEUR);
            }
        }

        /// <summary>
        /// Same dispatch as btnXlsx_ItemClick, exporting to the older .xls format.
        /// </summary>
        private void btnXls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageYurtDisiUSD)
            {
                _tl.ExportToXLS(this, gridViewYurtdisiUSD);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiEURO)
            {
                _tl.ExportToXLS(this, gridViewYurtdisiEURO);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiTL)
            {
                _tl.ExportToXLS(this, gridViewYurticiTL);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiUSD)
            {
                _tl.ExportToXLS(this, gridViewYurticiUSD);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiEUR)
            {
                _tl.ExportToXLS(this, gridViewYurticiEUR);
            }

        }

        /// <summary>
        /// Saves the selected tab's grid layout under _menuNo. The _isAppearanceExist flags are
        /// only set in frm449List_Load, so BestFitColumns keeps running on refresh until the form
        /// is opened again.
        /// </summary>
        private void btnSaveView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageYurtDisiUSD)
            {
                _tl.SaveLayoutToXml(this, gridViewYurtdisiUSD, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiEURO)
            {
                _tl.SaveLayoutToXml(this, gridViewYurtdisiEURO, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiTL)
            {
                _tl.SaveLayoutToXml(this, gridViewYurticiTL, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiUSD)
            {
                _tl.SaveLayoutToXml(this, gridViewYurticiUSD, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiEUR)
            {
                _tl.SaveLayoutToXml(this, gridViewYurticiEUR, _menuNo, true);
            }
        }

        /// <summary>
        /// Deletes the stored layout of the selected tab's grid under _menuNo; the same flag timing
        /// as saving applies.
        /// </summary>
        private void btnDelView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageYurtDisiUSD)
            {
                _tl.DeleteViewOptions(this, gridViewYurtdisiUSD, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiEURO)
            {
                _tl.DeleteViewOptions(this, gridViewYurtdisiEURO, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiTL)
            {
                _tl.DeleteViewOptions(this, gridViewYurticiTL, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiUSD)
            {
                _tl.DeleteViewOptions(this, gridViewYurticiUSD, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiEUR)
            {
                _tl.DeleteViewOptions(this, gridViewYurticiEUR, _menuNo, true);
            }
        }

        /// <summary>
        /// Small user control with one ImageComboBoxEdit filled from the ShippingMarkTypes enum,
        /// captioned above the editor and docked to the top.
        /// </summary>
        public class ShippingMarkUserControl : DevExpress.XtraEditors.XtraUserControl
        {
            private DevExpress.XtraEditors.ImageComboBoxEdit cmbShippingMark;

            public ShippingMarkUserControl()
            {
                DevExpress.XtraLayout.LayoutControl layoutControl = new DevExpress.XtraLayout.LayoutControl();
                layoutControl.Dock = DockStyle.Fill;

                cmbShippingMark = new DevExpress.XtraEditors.ImageComboBoxEdit();
                cmbShippingMark.Properties.AddEnum<ShippingMarkTypes>();
                cmbShippingMark.Properties.NullText = "Seçiniz..";

                var item = layoutControl.AddItem("Shipping Mark", cmbShippingMark);
                item.TextLocation = DevExpress.Utils.Locations.Top;
                this.Controls.Add(layoutControl);
                Height = 60;
                Dock = System.Windows.Forms.DockStyle.Top;
                // Gives the combo box focus so the user can pick a value at once.
                cmbShippingMark.Select();

            }
            /// <summary>
            /// Returns the chosen enum value as text, or string.Empty while nothing is chosen and
            /// the "Seçiniz.." null text is showing.
            /// </summary>
            public string PrintName
            {
                get
                {
                    return cmbShippingMark.EditValue == null ? string.Empty : cmbShippingMark.EditValue.ToString();
                }
            }
        }
        #endregion

        #region Grid Operations
        /// <summary>
        /// Sets footer summaries by field name: StockCode gets a row count, and the quantity and
        /// amount fields get sums. Fields missing from the view are skipped. The footer is visible
        /// because InitializeComponent sets ShowFooter on every view.
        /// </summary>
        private void AltToplamUygula(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            for (int j = 0; j < gridView.Columns.Count; j++)
            {
                if (gridView.Columns[j].FieldName == "StockCode")
                {
                    // "{0:n0}" shows a whole number with group separators; for example, 1234 rows
                    // shows as 1,234 in an en-US culture.
                    gridView.Columns[j].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridView.Columns[j].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridView.Columns[j].FieldName == "TedarikciMiktar")
                {
                    gridView.Columns[j].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[j].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridView.Columns[j].FieldName == "TedarikciToplamTutar")
                {
                    gridView.Columns[j].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // Money totals use two decimals; for example, 10.5 and 2.25 sum to 12.75.
                    gridView.Columns[j].SummaryItem.DisplayFormat = "{0:n2}";
                }

                if (gridView.Columns[j].FieldName == "YuklemeMiktari")
                {
                    gridView.Columns[j].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[j].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridView.Columns[j].FieldName == "KalanYuklemeMiktari")
                {
                    gridView.Columns[j].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[j].SummaryItem.DisplayFormat = "{0:n0}";
                }

                if (gridView.Columns[j].FieldName == "OdemeSayisi")
                {
                    gridView.Columns[j].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[j].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridView.Columns[j].FieldName == "ToplamOnOdeme")
                {
                    gridView.Columns[j].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[j].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridView.Columns[j].FieldName == "ToplamAraOdeme")
                {
                    gridView.Columns[j].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[j].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridView.Columns[j].FieldName == "ToplamSonOdeme")
                {
                    gridView.Columns[j].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[j].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridView.Columns[j].FieldName == "ToplamOdeme")
                {
                    gridView.Columns[j].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[j].SummaryItem.DisplayFormat = "{0:n2}";
                }

                if (gridView.Columns[j].FieldName == "MusteriKdvHaricSatisTutar")
                {
                    gridView.Columns[j].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[j].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridView.Columns[j].FieldName == "MusteriKdvDahilSatisTutar")
                {
                    gridView.Columns[j].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[j].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }
        }

        /// <summary>
        /// Setting DataSource to null first forces the grid to drop its old binding before it takes
        /// the new list, so the new rows appear even if the reference were unchanged.
        /// </summary>
        private void RefreshGridYurtdisiUSD()
        {
            //aktif
            gridControlYurtdisiUSD.DataSource = null;
            gridControlYurtdisiUSD.DataSource = _dataOSRYurtDisiUSD;
            // Summaries are reapplied on every refresh, after the rebind.
            AltToplamUygula(gridViewYurtdisiUSD);
            // Auto-fit runs only when no saved layout existed at load, so user column widths are
            // not overwritten.
            if (!_isAppearanceExistYurtDisiUSD)
            {
                gridViewYurtdisiUSD.BestFitColumns();
            }
        }

        /// <summary>
        /// Same steps as RefreshGridYurtdisiUSD for the Yurtdışı EURO grid.
        /// </summary>
        private void RefreshGridYurtDisiEURO()
        {
            //aktif
            gridControlYurtdisiEURO.DataSource = null;
            gridControlYurtdisiEURO.DataSource = _dataOSRYurtDisiEURO;
            AltToplamUygula(gridViewYurtdisiEURO);
            if (!_isAppearanceExistYurtDisiEUR)
            {
                gridViewYurtdisiEURO.BestFitColumns();
            }
        }

        /// <summary>
        /// Same steps as RefreshGridYurtdisiUSD for the Yurtiçi TL grid.
        /// </summary>
        private void RefreshGridYurtIciTL()
        {
            //aktif
            gridControlYurticiTL.DataSource = null;
            gridControlYurticiTL.DataSource = _dataOSRYurtIciTL;
            AltToplamUygula(gridViewYurticiTL);
            if (!_isAppearanceExistYurtIciTL)
            {
                gridViewYurticiTL.BestFitColumns();
            }
        }

        /// <summary>
        /// Same steps as RefreshGridYurtdisiUSD for the Yurtiçi USD grid.
        /// </summary>
        private void RefreshGridYurtIciUSD()
        {
            //aktif
            gridControlYurticiUSD.DataSource = null;
            gridControlYurticiUSD.DataSource = _dataOSRYurtIciUSD;
            AltToplamUygula(gridViewYurticiUSD);
            if (!_isAppearanceExistYurtIciUSD)
            {
                gridViewYurticiUSD.BestFitColumns();
            }
        }

        /// <summary>
        /// Same steps as RefreshGridYurtdisiUSD for the Yurtiçi EURO grid.
        /// </summary>
        private void RefreshGridYurtIciEURO()
        {
            //aktif
            gridControlYurticiEUR.DataSource = null;
            gridControlYurticiEUR.DataSource = _dataOSRYurtIciEURO;
            AltToplamUygula(gridViewYurticiEUR);
            if (!_isAppearanceExistYurtIciEURO)
            {
                gridViewYurticiEUR.BestFitColumns();
            }
        }

        /// <summary>
        /// Reads the OSRGuid cell of the focused row in the selected tab's grid; the result stays
        /// Guid.Empty when no tab matches.
        /// </summary>
        private System.Guid GetFocusedRowOSRGuid()
        {
            System.Guid result = System.Guid.Empty;

            //aktif
            if (this.xtraTabControl1.SelectedTabPage == this.pageYurtDisiUSD)
            {
                // The raw cell value is converted by TeldaRia.Tools.getguid before it is returned.
                result = TeldaRia.Tools.getguid(this.gridViewYurtdisiUSD.GetFocusedRowCellValue(gridViewYurtdisiUSD.Columns["OSRGuid"]));
            }
            else if (this.xtraTabControl1.SelectedTabPage == this.pageYurtDisiEURO)
            {
                result = TeldaRia.Tools.getguid(this.gridViewYurtdisiEURO.GetFocusedRowCellValue(gridViewYurtdisiEURO.Columns["OSRGuid"]));
            }
            else if (this.xtraTabControl1.SelectedTabPage == this.pageYurticiTL)
            {
                result = TeldaRia.Tools.getguid(this.gridViewYurticiTL.GetFocusedRowCellValue(gridViewYurticiTL.Columns["OSRGuid"]));
            }
            else if (this.xtraTabControl1.SelectedTabPage == this.pageYurticiUSD)
            {
                result = TeldaRia.Tools.getguid(this.gridViewYurticiUSD.GetFocusedRowCellValue(gridViewYurticiUSD.Columns["OSRGuid"]));
            }
            else if (this.xtraTabControl1.SelectedTabPage == this.pageYurticiEUR)
            {
                result = TeldaRia.Tools.getguid(this.gridViewYurticiEUR.GetFocusedRowCellValue(gridViewYurticiEUR.Columns["OSRGuid"]));
            }

            return result;
        }

        /// <summary>
        /// Returns the focused row object of the selected tab's grid cast to OSRSiparisListView, or
        /// null when no tab matches.
        /// </summary>
        private ZallaNix.Valtavo.Kartlar.mdl446.OSRSiparisListView GetFocusedRow()
        {
            ZallaNix.Valtavo.Kartlar.mdl446.OSRSiparisListView result = null;

            //aktif
            if (this.xtraTabControl1.SelectedTabPage == this.pageYurtDisiUSD)
            {
                result = (ZallaNix.Valtavo.Kartlar.mdl446.OSRSiparisListView)this.gridViewYurtdisiUSD.GetFocusedRow();
            }
            else if (this.xtraTabControl1.SelectedTabPage == this.pageYurtDisiEURO)
            {
                result = (ZallaNix.Valtavo.Kartlar.mdl446.OSRSiparisListView)this.gridViewYurtdisiEURO.GetFocusedRow();
            }
            else if (this.xtraTabControl1.SelectedTabPage == this.pageYurticiTL)
            {
                result = (ZallaNix.Valtavo.Kartlar.mdl446.OSRSiparisListView)this.gridViewYurticiTL.GetFocusedRow();
            }
            else if (this.xtraTabControl1.SelectedTabPage == this.pageYurticiUSD)
            {
                result = (ZallaNix.Valtavo.Kartlar.mdl446.OSRSiparisListView)this.gridViewYurticiUSD.GetFocusedRow();
            }
            else if (this.xtraTabControl1.SelectedTabPage == this.pageYurticiEUR)
            {
                result = (ZallaNix.Valtavo.Kartlar.mdl446.OSRSiparisListView)this.gridViewYurticiEUR.GetFocusedRow();
            }

            return result;
        }

        /// <summary>
        /// Writes a changed Statu of the focused row back through _mdlosr. args.OldValue is the
        /// value to restore if the user cancels.
        /// </summary>
        private void StatuUpdate(DevExpress.XtraGrid.Views.Grid.GridView gridView, DevExpress.XtraEditors.Controls.ChangingEventArgs args)
        {
            try
            {
                // A negative handle means no data row is focused, such as the auto filter row, so
                // there is nothing to update.
                if (gridView.FocusedRowHandle < 0)
                {
                    return;
                }
                // PostEditor pushes the editor's pending value into the row object, so row.Statu
                // below holds the new value.
                gridView.PostEditor();

                var row = (ZallaNix.Valtavo.Kartlar.mdl446.OSRSiparisListView)gridView.GetFocusedRow();
                if (row == null)
                {
                    return;
                }

                // The new value OtomatikKapatildi is refused with a warning before anything is
                // written.
                if (row.Statu == (int)OSRStatu.OtomatikKapatildi)
                {
                    _tl.ShowWarningMessage(this, Text, "Siparişin statusunu Otomatik Kapatıldı Yapamazsınız!");
                    return;
                }

                // Moving a row to Iptal or Silinmis needs a Yes. On No, the old status is put back
                // into the row and the editor is redrawn.
                if (row.Statu == (int)OSRStatu.Iptal || row.Statu == (int)OSRStatu.Silinmis)
                {
                    var dr = XtraMessageBox.Show("Siparişin statusunu değiştirmek istediğinizden emin misiniz!", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.No)
                    {
                        // OldValue is cast to int, matching how Statu is stored.
                        row.Statu = (int)args.OldValue;
                        gridView.RefreshEditor(true);
                        return;
                    }
                }


                // Only a result whose Basarili flag is set is treated as success; otherwise its
                // Sonuc text is shown as a warning.
                var deger = _mdlosr.UpdateStatu(Utilities.Oturum.o, row.OSRDetayGuid, row.Statu);
                if (!deger.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, deger.Sonuc);
                    return;
                }
                _tl.ShowInformationMessage(this, Text, "Sipariş statusu güncellendi!");
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Colours a data row by its Statu value and styles the focused row. Statuses not listed
        /// keep the view's default appearance.
        /// </summary>
        private void RowCellStyle(DevExpress.XtraGrid.Views.Grid.GridView View, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Negative handles belong to the filter row and other non-data rows, which have no
            // Statu to read.
            if (e.RowHandle < 0)
            {
                return;
            }

            // Statu is converted with TeldaRia.Tools.Tamsayi and cast to OSRStatu to choose the
            // colour pair.
            switch ((OSRStatu)TeldaRia.Tools.Tamsayi(View.GetRowCellValue(e.RowHandle, View.Columns["Statu"])))
            {
                case OSRStatu.Yeni:
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.Blue;
                    break;

                case OSRStatu.TedarikciTeklifGirildi:
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.Black;
                    break;

                case OSRStatu.KarOraniHesabaGonderildi:
                    e.Appearance.BackColor = Color.FromArgb(255, 255, 0);
                    e.Appearance.ForeColor = Color.Black;
                    break;

                case OSRStatu.KarOraniOnaylandi:
                    e.Appearance.BackColor = Color.FromArgb(0, 255, 0);
                    e.Appearance.ForeColor = Color.Black;
                    break;

                // KarOraniReddedildi shares the green background of KarOraniOnaylandi and is told
                // apart only by its red text.
                case OSRStatu.KarOraniReddedildi:
                    e.Appearance.BackColor = Color.FromArgb(0, 255, 0);
                    e.Appearance.ForeColor = Color.Red;
                    break;

                case OSRStatu.FiyatOnayiBekleniyor:
                    e.Appearance.BackColor = Color.FromArgb(0, 255, 255);
                    e.Appearance.ForeColor = Color.Black;
                    break;

                case OSRStatu.FiyatOnaylandi:
                    e.Appearance.BackColor = Color.FromArgb(0, 255, 255);
                    e.Appearance.ForeColor = Color.Red;
                    break;

                case OSRStatu.Iptal:
                    e.Appearance.BackColor = Color.FromArgb(255, 0, 0);
                    e.Appearance.ForeColor = Color.Black;
                    break;

                case OSRStatu.Silinmis:
                    e.Appearance.BackColor = Color.FromArgb(191, 191, 191);
                    e.Appearance.ForeColor = Color.Black;
                    break;
            }
            // The focused row gets bold, italic and underlined text on top of its status colours.
            if (e.RowHandle == View.FocusedRowHandle)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            }
        }
        #endregion


        #region Form Events
        /// <summary>
        /// Reads the department codes first, so that Listele has them, then records which grids
        /// have a saved layout under _menuNo.
        /// </summary>
        private void frm449List_Load(object sender, EventArgs e)
        {
            SetParameters();
            _isAppearanceExistYurtDisiUSD = _tl.IsLayoutXmlExist(gridViewYurtdisiUSD, _menuNo);
            _isAppearanceExistYurtDisiEUR = _tl.IsLayoutXmlExist(gridViewYurtdisiEURO, _menuNo);
            _isAppearanceExistYurtIciTL = _tl.IsLayoutXmlExist(gridViewYurticiTL, _menuNo);
            _isAppearanceExistYurtIciUSD = _tl.IsLayoutXmlExist(gridViewYurticiUSD, _menuNo);
            _isAppearanceExistYurtIciEURO = _tl.IsLayoutXmlExist(gridViewYurticiEUR, _menuNo);
        }
        /// <summary>
        /// Wired to gridViewYurtdisiUSD's RowCellStyle; it leaves the appearance unchanged.
        /// </summary>
        private void gridViewYurticiAktif_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Wired to gridViewYurtdisiEURO's RowCellStyle; it leaves the appearance unchanged.
        /// </summary>
        private void gridViewYurtdisiAktif_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Wired to gridViewYurticiUSD's RowCellStyle; it leaves the appearance unchanged.
        /// </summary>
        private void gridViewYurtDisiTamamlanan_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Wired to gridViewYurticiTL's RowCellStyle; it leaves the appearance unchanged.
        /// </summary>
        private void gridViewYurtIciTamamlanan_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Wired to gridViewYurtdisiUSD's MouseUp. A right-click over a row cell opens the copy
        /// menu at the cursor; clicks on headers, the footer or empty space do nothing.
        /// </summary>
        private void gridViewYurticiAktif_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var view = gridControlYurtdisiUSD.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    // Hit testing uses the mouse position relative to the grid, while the menu
                    // opens at Control.MousePosition, which is in screen coordinates.
                    var hitInfo = view.CalcHitInfo(e.Location);
                    if (hitInfo.InRowCell)
                    {
                        _popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Wired to gridViewYurtdisiEURO's MouseUp, with the same right-click test as above.
        /// </summary>
        private void gridViewYurtdisiAktif_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var view = gridControlYurtdisiEURO.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    var hitInfo = view.CalcHitInfo(e.Location);
                    if (hitInfo.InRowCell)
                    {
                        _popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Wired to gridViewYurticiTL's MouseUp, with the same right-click test.
        /// </summary>
        private void gridViewYurtIciTamamlanan_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var view = gridControlYurticiTL.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    var hitInfo = view.CalcHitInfo(e.Location);
                    if (hitInfo.InRowCell)
                    {
                        _popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Wired to gridViewYurticiUSD's MouseUp, with the same right-click test.
        /// </summary>
        private void gridViewYurtDisiTamamlanan_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var view = gridControlYurticiUSD.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    var hitInfo = view.CalcHitInfo(e.Location);
                    if (hitInfo.InRowCell)
                    {
                        _popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }
        /// <summary>
        /// Wired to gridViewYurticiEUR's MouseUp, with the same right-click test.
        /// </summary>
        private void gridViewYurticiEUR_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var view = gridControlYurticiEUR.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    var hitInfo = view.CalcHitInfo(e.Location);
                    if (hitInfo.InRowCell)
                    {
                        _popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the checked rows of the selected tab to MaliyetInsert after checking their cost
        /// fields. On success it reloads every tab through btnListele_ItemClick.
        /// </summary>
        private void btnOnaylaGonder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // All five views post their editors so that a checkbox or cost value still being
                // edited reaches the data objects before IsSelect and the cost fields are read.
                this.gridViewYurtdisiUSD.PostEditor();
                this.gridViewYurtdisiEURO.PostEditor();
                this.gridViewYurticiUSD.PostEditor();
                this.gridViewYurticiTL.PostEditor();
                this.gridViewYurticiEUR.PostEditor();

                // Holds the IsSelect rows of the active tab's list only; rows checked on other
                // tabs are not sent.
                List<mdl446.CRDE> listForInsert = new List<mdl446.CRDE>();

                if (xtraTabControl1.SelectedTabPage == pageYurtDisiUSD)
                {
                    if (!_dataOSRYurtDisiUSD.Any(x => x.IsSelect))
                    {
                        _tl.ShowWarningMessage(this, Text, "İşlem Yapılacak Satırları Seçiniz!");
                        return;
                    }
                    listForInsert = _dataOSRYurtDisiUSD.Where(x => x.IsSelect).ToList();
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtDisiEURO)
                {
                    if (!_dataOSRYurtDisiEURO.Any(x => x.IsSelect))
                    {
                        _tl.ShowWarningMessage(this, Text, "İşlem Yapılacak Satırları Seçiniz!");
                        return;
                    }
                    listForInsert = _dataOSRYurtDisiEURO.Where(x => x.IsSelect).ToList();
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurticiTL)
                {
                    if (!_dataOSRYurtIciTL.Any(x => x.IsSelect))
                    {
                        _tl.ShowWarningMessage(this, Text, "İşlem Yapılacak Satırları Seçiniz!");
                        return;
                    }
                    listForInsert = _dataOSRYurtIciTL.Where(x => x.IsSelect).ToList();
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurticiUSD)
                {
                    if (!_dataOSRYurtIciUSD.Any(x => x.IsSelect))
                    {
                        _tl.ShowWarningMessage(this, Text, "İşlem Yapılacak Satırları Seçiniz!");
                        return;
                    }
                    listForInsert = _dataOSRYurtIciUSD.Where(x => x.IsSelect).ToList();

                }
                else if (xtraTabControl1.SelectedTabPage == pageYurticiEUR)
                {
                    if (!_dataOSRYurtIciEURO.Any(x => x.IsSelect))
                    {
                        _tl.ShowWarningMessage(this, Text, "İşlem Yapılacak Satırları Seçiniz!");
                        return;
                    }
                    listForInsert = _dataOSRYurtIciEURO.Where(x => x.IsSelect).ToList();

                }

                // Catches the case where no tab matched and the list is still empty.
                if (listForInsert.Count == 0)
                {
                    _tl.ShowWarningMessage(this, Text, "İşlem Yapılacak Satırları Seçiniz!");
                    return;
                }



                // Collects one message per record with problems, so the user sees every bad record
                // at once and nothing is inserted while any remain.
                List<string> validationErrors = new List<string>();
                foreach (var item in listForInsert)
                {
                    List<string> eksikAlanlar = new List<string>();

                    // BirimNavlun, BirimFinans and BirimNakliyeDepolama must be present and zero
                    // or more. BirimMaliyet must be present and above zero, so 0 is rejected for
                    // it alone.
                    if (!item.BirimNavlun.HasValue || item.BirimNavlun.Value < 0)
                        eksikAlanlar.Add("BirimNavlun");

                    if (!item.BirimFinans.HasValue || item.BirimFinans.Value < 0)
                        eksikAlanlar.Add("BirimFinans");

                    if (!item.BirimMaliyet.HasValue || item.BirimMaliyet.Value <= 0)
                        eksikAlanlar.Add("BirimMaliyet");

                    if (!item.BirimNakliyeDepolama.HasValue || item.BirimNakliyeDepolama.Value < 0)
                        eksikAlanlar.Add("BirimNakliyeDepolama");

                    if (eksikAlanlar.Count > 0)
                    {
                        
                        // For example, a record with BirimFinans null and BirimMaliyet 0 produces
                        // "ProjeKodu: <ErpProjectId> | Eksik Alan(lar): BirimFinans,
                        // BirimMaliyet", with fields in the order they are checked.
                        validationErrors.Add($"ProjeKodu: {item.ErpProjectId} | Eksik Alan(lar): {string.Join(", ", eksikAlanlar)}");
                    }
                }
                if (validationErrors != null && validationErrors.Count > 0)
                {
                    var errorText = new StringBuilder();
                    errorText.AppendLine("Aşağıdaki kayıtlarda eksik alan var:");
                    errorText.AppendLine();
                    foreach (var err in validationErrors)
                        errorText.AppendLine(err);

                    _tl.ShowWarningMessage(this, Text, errorText.ToString()); 
                    return;
                }

                // Only records that pass every check get here, all in one call.
                var response = _mdl.MaliyetInsert(listForInsert);

                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                 }
                else
                {
                    _tl.ShowAddMessage(this, Text, 0);
                    // The listing handler ignores its sender and args, so null is passed.
                    // Reloading rebuilds the lists from a fresh GetAllCRDE call, and the grids
                    // show the new state.
                    btnListele_ItemClick(null, null);
                }

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());

            }
        }

        #endregion


        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components when called from Dispose() rather than from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageYurtDisiUSD;
        private DevExpress.XtraGrid.GridControl gridControlYurtdisiUSD;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYurtdisiUSD;
        private DevExpress.XtraBars.BarButtonItem btnXlsx;
        private DevExpress.XtraBars.BarButtonItem btnXls;
        private DevExpress.XtraBars.BarButtonItem btnSaveView;
        private DevExpress.XtraBars.BarButtonItem btnDelView;
        private DevExpress.XtraTab.XtraTabPage pageYurtDisiEURO;
        private DevExpress.XtraGrid.GridControl gridControlYurtdisiEURO;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYurtdisiEURO;
        private DevExpress.XtraTab.XtraTabPage pageYurticiTL;
        private DevExpress.XtraGrid.GridControl gridControlYurticiTL;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYurticiTL;
        private DevExpress.XtraTab.XtraTabPage pageYurticiUSD;
        private DevExpress.XtraGrid.GridControl gridControlYurticiUSD;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYurticiUSD;
        private DevExpress.XtraBars.BarButtonItem btnOnaylaGonder;
        private DevExpress.XtraTab.XtraTabPage pageYurticiEUR;
        private DevExpress.XtraGrid.GridControl gridControlYurticiEUR;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYurticiEUR;

        /// <summary>
        /// Builds the ribbon and wires its six buttons to their handlers, then adds the five tab
        /// pages, each with a docked grid. The first tab is selected at start. Every view shows the
        /// auto filter row and the footer that AltToplamUygula fills, has ColumnAutoWidth off, and
        /// gets a MouseUp hook. Four views also get a RowCellStyle hook. Load is wired to
        /// frm449List_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm449List));
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnListele = new DevExpress.XtraBars.BarButtonItem();
            btnXlsx = new DevExpress.XtraBars.BarButtonItem();
            btnXls = new DevExpress.XtraBars.BarButtonItem();
            btnSaveView = new DevExpress.XtraBars.BarButtonItem();
            btnDelView = new DevExpress.XtraBars.BarButtonItem();
            btnOnaylaGonder = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            pageYurtDisiUSD = new DevExpress.XtraTab.XtraTabPage();
            gridControlYurtdisiUSD = new DevExpress.XtraGrid.GridControl();
            gridViewYurtdisiUSD = new DevExpress.XtraGrid.Views.Grid.GridView();
            pageYurtDisiEURO = new DevExpress.XtraTab.XtraTabPage();
            gridControlYurtdisiEURO = new DevExpress.XtraGrid.GridControl();
            gridViewYurtdisiEURO = new DevExpress.XtraGrid.Views.Grid.GridView();
            pageYurticiTL = new DevExpress.XtraTab.XtraTabPage();
            gridControlYurticiTL = new DevExpress.XtraGrid.GridControl();
            gridViewYurticiTL = new DevExpress.XtraGrid.Views.Grid.GridView();
            pageYurticiUSD = new DevExpress.XtraTab.XtraTabPage();
            gridControlYurticiUSD = new DevExpress.XtraGrid.GridControl();
            gridViewYurticiUSD = new DevExpress.XtraGrid.Views.Grid.GridView();
            pageYurticiEUR = new DevExpress.XtraTab.XtraTabPage();
            gridControlYurticiEUR = new DevExpress.XtraGrid.GridControl();
            gridViewYurticiEUR = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            pageYurtDisiUSD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlYurtdisiUSD).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewYurtdisiUSD).BeginInit();
            pageYurtDisiEURO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlYurtdisiEURO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewYurtdisiEURO).BeginInit();
            pageYurticiTL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlYurticiTL).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewYurticiTL).BeginInit();
            pageYurticiUSD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlYurticiUSD).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewYurticiUSD).BeginInit();
            pageYurticiEUR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlYurticiEUR).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewYurticiEUR).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.AllowMinimizeRibbon = false;
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem, ribbon.SearchEditItem, btnListele, btnXlsx, btnXls, btnSaveView, btnDelView, btnOnaylaGonder });
            ribbon.Location = new System.Drawing.Point(0, 0);
            ribbon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            ribbon.MaxItemId = 61;
            ribbon.Name = "ribbon";
            ribbon.OptionsMenuMinWidth = 495;
            ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.Size = new System.Drawing.Size(1864, 193);
            ribbon.StatusBar = ribbonStatusBar;
            ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnListele
            // 
            btnListele.Caption = "Listele";
            btnListele.Id = 3;
            btnListele.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnListele.ImageOptions.SvgImage");
            btnListele.Name = "btnListele";
            btnListele.ItemClick += btnListele_ItemClick;
            // 
            // btnXlsx
            // 
            btnXlsx.Caption = "Excele Aktar(.xlsx)";
            btnXlsx.Id = 5;
            btnXlsx.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnXlsx.ImageOptions.SvgImage");
            btnXlsx.Name = "btnXlsx";
            btnXlsx.ItemClick += btnXlsx_ItemClick;
            // 
            // btnXls
            // 
            btnXls.Caption = "Excele Aktar(.xls)";
            btnXls.Id = 6;
            btnXls.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnXls.ImageOptions.SvgImage");
            btnXls.Name = "btnXls";
            btnXls.ItemClick += btnXls_ItemClick;
            // 
            // btnSaveView
            // 
            btnSaveView.Caption = "Görünüm Kaydet";
            btnSaveView.Id = 7;
            btnSaveView.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSaveView.ImageOptions.SvgImage");
            btnSaveView.Name = "btnSaveView";
            btnSaveView.ItemClick += btnSaveView_ItemClick;
            // 
            // btnDelView
            // 
            btnDelView.Caption = "Görünüm Sil";
            btnDelView.Id = 8;
            btnDelView.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDelView.ImageOptions.SvgImage");
            btnDelView.Name = "btnDelView";
            btnDelView.ItemClick += btnDelView_ItemClick;
            // 
            // btnOnaylaGonder
            // 
            btnOnaylaGonder.Caption = "Onayla Gönder";
            btnOnaylaGonder.Id = 60;
            btnOnaylaGonder.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnOnaylaGonder.ImageOptions.Image");
            btnOnaylaGonder.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnOnaylaGonder.ImageOptions.LargeImage");
            btnOnaylaGonder.Name = "btnOnaylaGonder";
            btnOnaylaGonder.ItemClick += btnOnaylaGonder_ItemClick;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1, ribbonPageGroup2, ribbonPageGroup3 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnListele);
            ribbonPageGroup1.ItemLinks.Add(btnOnaylaGonder);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "Kart İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(btnXlsx, true);
            ribbonPageGroup2.ItemLinks.Add(btnXls);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "Aktarım";
            // 
            // ribbonPageGroup3
            // 
            ribbonPageGroup3.ItemLinks.Add(btnSaveView);
            ribbonPageGroup3.ItemLinks.Add(btnDelView);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            ribbonPageGroup3.Text = "Görünüm";
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new System.Drawing.Point(0, 1063);
            ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new System.Drawing.Size(1864, 36);
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 193);
            xtraTabControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = pageYurtDisiUSD;
            xtraTabControl1.Size = new System.Drawing.Size(1864, 870);
            xtraTabControl1.TabIndex = 9;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { pageYurtDisiUSD, pageYurtDisiEURO, pageYurticiTL, pageYurticiUSD, pageYurticiEUR });
            // 
            // pageYurtDisiUSD
            // 
            pageYurtDisiUSD.Controls.Add(gridControlYurtdisiUSD);
            pageYurtDisiUSD.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            pageYurtDisiUSD.Name = "pageYurtDisiUSD";
            pageYurtDisiUSD.Size = new System.Drawing.Size(1862, 835);
            pageYurtDisiUSD.Text = "Yurtdışı USD";
            // 
            // gridControlYurtdisiUSD
            // 
            gridControlYurtdisiUSD.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlYurtdisiUSD.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridControlYurtdisiUSD.Location = new System.Drawing.Point(0, 0);
            gridControlYurtdisiUSD.MainView = gridViewYurtdisiUSD;
            gridControlYurtdisiUSD.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridControlYurtdisiUSD.MenuManager = ribbon;
            gridControlYurtdisiUSD.Name = "gridControlYurtdisiUSD";
            gridControlYurtdisiUSD.Size = new System.Drawing.Size(1862, 835);
            gridControlYurtdisiUSD.TabIndex = 2;
            gridControlYurtdisiUSD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewYurtdisiUSD });
            // 
            // gridViewYurtdisiUSD
            // 
            gridViewYurtdisiUSD.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            gridViewYurtdisiUSD.Appearance.Row.Options.UseFont = true;
            gridViewYurtdisiUSD.DetailHeight = 512;
            gridViewYurtdisiUSD.FixedLineWidth = 4;
            gridViewYurtdisiUSD.GridControl = gridControlYurtdisiUSD;
            gridViewYurtdisiUSD.Name = "gridViewYurtdisiUSD";
            gridViewYurtdisiUSD.OptionsNavigation.EnterMoveNextColumn = true;
            gridViewYurtdisiUSD.OptionsView.ColumnAutoWidth = false;
            gridViewYurtdisiUSD.OptionsView.ShowAutoFilterRow = true;
            gridViewYurtdisiUSD.OptionsView.ShowFooter = true;
            gridViewYurtdisiUSD.OptionsView.ShowGroupPanel = false;
            gridViewYurtdisiUSD.RowCellStyle += gridViewYurticiAktif_RowCellStyle;
            gridViewYurtdisiUSD.MouseUp += gridViewYurticiAktif_MouseUp;
            // 
            // pageYurtDisiEURO
            // 
            pageYurtDisiEURO.Controls.Add(gridControlYurtdisiEURO);
            pageYurtDisiEURO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pageYurtDisiEURO.Name = "pageYurtDisiEURO";
            pageYurtDisiEURO.Size = new System.Drawing.Size(1862, 835);
            pageYurtDisiEURO.Text = "Yurtdışı EURO";
            // 
            // gridControlYurtdisiEURO
            // 
            gridControlYurtdisiEURO.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlYurtdisiEURO.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridControlYurtdisiEURO.Location = new System.Drawing.Point(0, 0);
            gridControlYurtdisiEURO.MainView = gridViewYurtdisiEURO;
            gridControlYurtdisiEURO.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridControlYurtdisiEURO.MenuManager = ribbon;
            gridControlYurtdisiEURO.Name = "gridControlYurtdisiEURO";
            gridControlYurtdisiEURO.Size = new System.Drawing.Size(1862, 835);
            gridControlYurtdisiEURO.TabIndex = 3;
            gridControlYurtdisiEURO.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewYurtdisiEURO });
            // 
            // gridViewYurtdisiEURO
            // 
            gridViewYurtdisiEURO.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            gridViewYurtdisiEURO.Appearance.Row.Options.UseFont = true;
            gridViewYurtdisiEURO.DetailHeight = 512;
            gridViewYurtdisiEURO.FixedLineWidth = 4;
            gridViewYurtdisiEURO.GridControl = gridControlYurtdisiEURO;
            gridViewYurtdisiEURO.Name = "gridViewYurtdisiEURO";
            gridViewYurtdisiEURO.OptionsNavigation.EnterMoveNextColumn = true;
            gridViewYurtdisiEURO.OptionsView.ColumnAutoWidth = false;
            gridViewYurtdisiEURO.OptionsView.ShowAutoFilterRow = true;
            gridViewYurtdisiEURO.OptionsView.ShowFooter = true;
            gridViewYurtdisiEURO.OptionsView.ShowGroupPanel = false;
            gridViewYurtdisiEURO.RowCellStyle += gridViewYurtdisiAktif_RowCellStyle;
            gridViewYurtdisiEURO.MouseUp += gridViewYurtdisiAktif_MouseUp;
            // 
            // pageYurticiTL
            // 
            pageYurticiTL.Controls.Add(gridControlYurticiTL);
            pageYurticiTL.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            pageYurticiTL.Name = "pageYurticiTL";
            pageYurticiTL.Size = new System.Drawing.Size(1862, 835);
            pageYurticiTL.Text = "Yurtiçi TL";
            // 
            // gridControlYurticiTL
            // 
            gridControlYurticiTL.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlYurticiTL.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridControlYurticiTL.Location = new System.Drawing.Point(0, 0);
            gridControlYurticiTL.MainView = gridViewYurticiTL;
            gridControlYurticiTL.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridControlYurticiTL.MenuManager = ribbon;
            gridControlYurticiTL.Name = "gridControlYurticiTL";
            gridControlYurticiTL.Size = new System.Drawing.Size(1862, 835);
            gridControlYurticiTL.TabIndex = 3;
            gridControlYurticiTL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewYurticiTL });
            // 
            // gridViewYurticiTL
            // 
            gridViewYurticiTL.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            gridViewYurticiTL.Appearance.Row.Options.UseFont = true;
            gridViewYurticiTL.DetailHeight = 512;
            gridViewYurticiTL.FixedLineWidth = 4;
            gridViewYurticiTL.GridControl = gridControlYurticiTL;
            gridViewYurticiTL.Name = "gridViewYurticiTL";
            gridViewYurticiTL.OptionsNavigation.EnterMoveNextColumn = true;
            gridViewYurticiTL.OptionsView.ColumnAutoWidth = false;
            gridViewYurticiTL.OptionsView.ShowAutoFilterRow = true;
            gridViewYurticiTL.OptionsView.ShowFooter = true;
            gridViewYurticiTL.OptionsView.ShowGroupPanel = false;
            gridViewYurticiTL.RowCellStyle += gridViewYurtIciTamamlanan_RowCellStyle;
            gridViewYurticiTL.MouseUp += gridViewYurtIciTamamlanan_MouseUp;
            // 
            // pageYurticiUSD
            // 
            pageYurticiUSD.Controls.Add(gridControlYurticiUSD);
            pageYurticiUSD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pageYurticiUSD.Name = "pageYurticiUSD";
            pageYurticiUSD.Size = new System.Drawing.Size(1862, 835);
            pageYurticiUSD.Text = "Yurtiçi USD";
            // 
            // gridControlYurticiUSD
            // 
            gridControlYurticiUSD.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlYurticiUSD.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridControlYurticiUSD.Location = new System.Drawing.Point(0, 0);
            gridControlYurticiUSD.MainView = gridViewYurticiUSD;
            gridControlYurticiUSD.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridControlYurticiUSD.MenuManager = ribbon;
            gridControlYurticiUSD.Name = "gridControlYurticiUSD";
            gridControlYurticiUSD.Size = new System.Drawing.Size(1862, 835);
            gridControlYurticiUSD.TabIndex = 4;
            gridControlYurticiUSD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewYurticiUSD });
            // 
            // gridViewYurticiUSD
            // 
            gridViewYurticiUSD.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            gridViewYurticiUSD.Appearance.Row.Options.UseFont = true;
            gridViewYurticiUSD.DetailHeight = 512;
            gridViewYurticiUSD.FixedLineWidth = 4;
            gridViewYurticiUSD.GridControl = gridControlYurticiUSD;
            gridViewYurticiUSD.Name = "gridViewYurticiUSD";
            gridViewYurticiUSD.OptionsNavigation.EnterMoveNextColumn = true;
            gridViewYurticiUSD.OptionsView.ColumnAutoWidth = false;
            gridViewYurticiUSD.OptionsView.ShowAutoFilterRow = true;
            gridViewYurticiUSD.OptionsView.ShowFooter = true;
            gridViewYurticiUSD.OptionsView.ShowGroupPanel = false;
            gridViewYurticiUSD.RowCellStyle += gridViewYurtDisiTamamlanan_RowCellStyle;
            gridViewYurticiUSD.MouseUp += gridViewYurtDisiTamamlanan_MouseUp;
            // 
            // pageYurticiEUR
            // 
            pageYurticiEUR.Controls.Add(gridControlYurticiEUR);
            pageYurticiEUR.Name = "pageYurticiEUR";
            pageYurticiEUR.Size = new System.Drawing.Size(1862, 835);
            pageYurticiEUR.Text = "Yurtiçi EURO";
            // 
            // gridControlYurticiEUR
            // 
            gridControlYurticiEUR.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlYurticiEUR.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridControlYurticiEUR.Location = new System.Drawing.Point(0, 0);
            gridControlYurticiEUR.MainView = gridViewYurticiEUR;
            gridControlYurticiEUR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridControlYurticiEUR.MenuManager = ribbon;
            gridControlYurticiEUR.Name = "gridControlYurticiEUR";
            gridControlYurticiEUR.Size = new System.Drawing.Size(1862, 835);
            gridControlYurticiEUR.TabIndex = 5;
            gridControlYurticiEUR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewYurticiEUR });
            // 
            // gridViewYurticiEUR
            // 
            gridViewYurticiEUR.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            gridViewYurticiEUR.Appearance.Row.Options.UseFont = true;
            gridViewYurticiEUR.DetailHeight = 512;
            gridViewYurticiEUR.FixedLineWidth = 4;
            gridViewYurticiEUR.GridControl = gridControlYurticiEUR;
            gridViewYurticiEUR.Name = "gridViewYurticiEUR";
            gridViewYurticiEUR.OptionsNavigation.EnterMoveNextColumn = true;
            gridViewYurticiEUR.OptionsView.ColumnAutoWidth = false;
            gridViewYurticiEUR.OptionsView.ShowAutoFilterRow = true;
            gridViewYurticiEUR.OptionsView.ShowFooter = true;
            gridViewYurticiEUR.OptionsView.ShowGroupPanel = false;
            gridViewYurticiEUR.MouseUp += gridViewYurticiEUR_MouseUp;
            // 
            // frm449List
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1864, 1099);
            Controls.Add(xtraTabControl1);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbon);
            Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            Name = "frm449List";
            Ribbon = ribbon;
            StatusBar = ribbonStatusBar;
            Text = "CRDE";
            Load += frm449List_Load;
            ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            pageYurtDisiUSD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlYurtdisiUSD).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewYurtdisiUSD).EndInit();
            pageYurtDisiEURO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlYurtdisiEURO).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewYurtdisiEURO).EndInit();
            pageYurticiTL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlYurticiTL).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewYurticiTL).EndInit();
            pageYurticiUSD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlYurticiUSD).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewYurticiUSD).EndInit();
            pageYurticiEUR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlYurticiEUR).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewYurticiEUR).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
