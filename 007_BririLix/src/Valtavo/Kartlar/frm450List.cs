/*
 * Loads records from _mdl.GetAllZENTARA and keeps only those whose department code appears in a
 * semicolon-separated allow list read from parameters. It fills in missing manager names and
 * splits the rows into five lists by OSRSiparisTipi and TedarikciDovizNo, each bound to the grid
 * on its own tab page. Ribbon buttons act on whichever tab is selected: export, saving or deleting
 * the grid layout, editing unit costs, or changing the stock category of the focused row. The Load
 * handler must run before any listing, because it reads the allow list, the categories and whether
 * a saved layout exists for each grid. The KarOrani footer ratio comes from one
 * CustomSummaryCalculate handler per grid, each summing into its own pair of decimal fields. A
 * right-click on a data cell opens a one-item popup menu that copies the focused cell's text.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Reel.Entities.ViewModels.CategoryViewModels;
using ReelClassLibrary.ORTAK.ENUM;
using ZallaNix.Valtavo.Kartlar;
using ZallaNix.MIKRO.MDL;
using TeldaRia;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm450List : RibbonForm
    {
        /// <summary>
        /// Created in Init; every message box, export and layout call on this form goes through it.
        /// </summary>
        Sistem.Tools _tl;
        mdl435 _mdlProje;
        mdl446 _mdl;
        REEL_OSR_MDL _mdlosr;
        mdl369 _mdlCategory;
        JalmeRia.Params _params;
        /// <summary>
        /// Filled by SetParameters during Load and split on ';' by btnListele_ItemClick, so a
        /// listing depends on Load having set it first.
        /// </summary>
        string _allowDepartmentCodes;
        /// <summary>
        /// One list per tab, bound to the grid with the same suffix. btnListele_ItemClick replaces
        /// each field with a new list and the matching RefreshGrid method rebinds it, so after a
        /// listing the grids no longer show the empty lists Init bound.
        /// </summary>
        List<mdl446.ZENTARA> _dataOSRYurtDisiUSD;
        List<mdl446.ZENTARA> _dataOSRYurtDisiEURO;
        List<mdl446.ZENTARA> _dataOSRYurtIciTL;
        List<mdl446.ZENTARA> _dataOSRYurtIciUSD;
        List<mdl446.ZENTARA> _dataOSRYurtIciEURO;
        /// <summary>
        /// Flat list linked by Id and ParentId. LoadCategories fills it, CategoryUserControl shows
        /// it as a tree, and btnCategory_ItemClick searches it to walk two levels up from a chosen
        /// category.
        /// </summary>
        List<CategoryGridLookupViewModel> _categories;
        /// <summary>
        /// Set in the Load handler from _tl.IsLayoutXmlExist. While a flag is true, the matching
        /// RefreshGrid method skips BestFitColumns, so column widths from a saved layout are left
        /// as they are. The flags are read only on Load, so saving or deleting a view changes
        /// nothing here until the form is opened again.
        /// </summary>
        private bool _isAppearanceExistYurtDisiUSD = false;
        private bool _isAppearanceExistYurtDisiEUR = false;
        private bool _isAppearanceExistYurtIciTL = false;
        private bool _isAppearanceExistYurtIciUSD = false;
        private bool _isAppearanceExistYurtIciEURO = false;
        /// <summary>
        /// Passed to every layout save, delete and existence check, so the layouts of all five
        /// grids are stored under this one number.
        /// </summary>
        private int _menuNo = 450;
        /// <summary>
        /// Built in Init and shared by all five MouseUp handlers; its only item copies the focused
        /// cell of the grid on the selected tab.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _popupMenu;
        /// <summary>
        /// Running sums for the KarOrani custom summary. Each pair belongs to one grid, is reset at
        /// that grid's Start stage, grows at each Calculate stage and is divided at Finalize.
        /// </summary>
        decimal toplamMaliyetYurtdisiUSD = 0;
        decimal toplamKdvHaricTutarYurtdisiUSD = 0;
        decimal toplamMaliyetYurtdisiEURO = 0;
        decimal toplamKdvHaricTutarYurtdisiEURO = 0;
        decimal toplamMaliyetYurticiTL = 0;
        decimal toplamKdvHaricTutarYurticiTL = 0;
        decimal toplamMaliyetYurticiUSD = 0;
        decimal toplamKdvHaricTutarYurticiUSD = 0;
        decimal toplamMaliyetYurticiEURO = 0;
        decimal toplamKdvHaricTutarYurticiEURO = 0;
        /// <summary>
        /// InitializeComponent has to run first, because Init binds lists to the grid controls it
        /// creates.
        /// </summary>
        public frm450List()
        {
            InitializeComponent();
            Init();
        }
        /// <summary>
        /// Creates the model objects, which share Utilities.Oturum.o and its session, along with
        /// the empty data lists and the copy popup menu. It then binds the empty lists so every
        /// grid has columns before any data arrives.
        /// </summary>
        public void Init()
        {
            _tl = new Sistem.Tools();
            _params = new JalmeRia.Params();
            _mdlosr = new REEL_OSR_MDL();
            _mdlCategory = new mdl369(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdl = new mdl446(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlProje = new mdl435(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dataOSRYurtDisiUSD = new List<mdl446.ZENTARA>();
            _dataOSRYurtDisiEURO = new List<mdl446.ZENTARA>();
            _dataOSRYurtIciTL = new List<mdl446.ZENTARA>();
            _dataOSRYurtIciUSD = new List<mdl446.ZENTARA>();
            _dataOSRYurtIciEURO = new List<mdl446.ZENTARA>();
            _categories = new List<CategoryGridLookupViewModel>();

            // This separate BarManager, attached to the form, only hosts the popup menu and its
            // copy item; the ribbon's items are not involved.
            DevExpress.XtraBars.BarManager barManager = new DevExpress.XtraBars.BarManager();
            barManager.Form = this;
            _popupMenu = new DevExpress.XtraBars.PopupMenu(barManager);

            DevExpress.XtraBars.BarButtonItem copyItem = new DevExpress.XtraBars.BarButtonItem(barManager, "Kopyala");
            copyItem.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/copy_16x16.png");
            // CopyItem_ItemClick finds the grid on the selected tab itself, so this single item
            // serves all five grids.
            copyItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(CopyItem_ItemClick);
            _popupMenu.AddItem(copyItem);

           // PopulateColumns builds columns from the bound list's element type, mdl446.ZENTARA,
           // even when the list has no rows. This is what later lets AltToplamUygula,
           // GetFocusedRowOSRGuid and RowCellStyle find columns by field name.
           gridControlYurtdisiUSD.DataSource = _dataOSRYurtDisiUSD;
           gridViewYurtdisiUSD.PopulateColumns();

           gridControlYurtdisiEURO.DataSource = _dataOSRYurtDisiEURO;
           gridViewYurtdisiEURO.PopulateColumns();

           gridControlYurtIciTL.DataSource = _dataOSRYurtIciTL;
           gridViewYurtIciTL.PopulateColumns();

           gridControlYurtIciUSD.DataSource = _dataOSRYurtIciUSD;
           gridViewYurtIciUSD.PopulateColumns();

           gridControlYurtIciEURO.DataSource = _dataOSRYurtIciEURO;
           gridViewYurtIciEURO.PopulateColumns();

           // With no rows yet, widths fit the headers only. The RefreshGrid methods fit again
           // after data arrives, unless a saved layout exists.
           gridViewYurtdisiUSD.BestFitColumns();
           gridViewYurtdisiEURO.BestFitColumns();
           gridViewYurtIciTL.BestFitColumns();
           gridViewYurtIciUSD.BestFitColumns();
           gridViewYurtIciEURO.BestFitColumns();
        }

        /// <summary>
        /// Picks the grid on the selected tab and copies the focused cell to the clipboard. If no
        /// tab matches, activeGridView stays null and nothing is copied. Any exception is
        /// swallowed, so a failed copy just does nothing.
        /// </summary>
        private void CopyItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Aktif grid'i bul
                GridView activeGridView = null;

                if (xtraTabControl1.SelectedTabPage == pageYurtDisiUSD)
                {
                    activeGridView = gridControlYurtdisiUSD.FocusedView as GridView;
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtDisiEURO)
                {
                    activeGridView = gridControlYurtdisiEURO.FocusedView as GridView;
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurticiTL)
                {
                    activeGridView = gridControlYurtIciTL.FocusedView as GridView;
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurticiUSD)
                {
                    activeGridView = gridControlYurtIciUSD.FocusedView as GridView;
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurticiEURO)
                {
                    activeGridView = gridControlYurtIciEURO.FocusedView as GridView;
                }

                if (activeGridView != null)
                {
                    // Takes the text as displayed, with the column's formatting applied, not the
                    // raw cell value.
                    string value = activeGridView.GetFocusedDisplayText();
                    // Clipboard.SetText throws on an empty string, so copying a blank cell ends in
                    // the empty catch below and leaves the clipboard unchanged.
                    Clipboard.SetText(value);
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Reads one parameter for the current user under menu 434, which is not _menuNo, and keeps
        /// its result as the department allow list. If the read throws, the exception is swallowed
        /// and _allowDepartmentCodes keeps its previous value, which is null before the first
        /// successful read.
        /// </summary>
        public void SetParameters()
        {
            try
            {
                var _menu = 434;
                var para440 = _params.ParametreOku(Utilities.Oturum.o, _menu, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.P20415);
                _allowDepartmentCodes = Tools.getstring(para440.sonuc);
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Fetches all rows, filters them by department, fills blank manager names, splits them
        /// into the five tab lists and rebinds every grid. btnEdit_ItemClick also calls it, with
        /// null arguments, to relist after a cost update; neither argument is read.
        /// </summary>
        private void btnListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The loading form opened here is closed on each exit path: the warning return,
                // the normal end and the catch.
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                // Fetched before the row list so that blank MudurIsmi values can be filled from it
                // below.
                var deptInfos = _mdl.GetAllDepartmentInfos();

                var response = _mdl.GetAllZENTARA();
                // On failure the loading form is closed before the warning, and the grids keep
                // their previous data.
                if (!response.Success)
                {
                    SharedForms.Loading.Close();
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }

                // Splits on ';', drops empty entries, trims each code and matches without regard
                // to case. For example, " a01; B02;;" gives {"a01", "B02"}, and a row coded "A01 "
                // matches after its own trim. An entry of only spaces survives RemoveEmptyEntries
                // and becomes "" after Trim, but it can never match, because blank department
                // codes are excluded below. An empty allow string leaves no rows at all.
                var allowedCodes = new HashSet<string>(
                  _allowDepartmentCodes
                    .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                     .Select(x => x.Trim()),
                  StringComparer.OrdinalIgnoreCase
                );

                // Drops rows with a blank DepartmentCode before Trim is called, and keeps a row
                // only when its trimmed code is in the allow set.
                var data = response.Data
                    .Where(x => !string.IsNullOrWhiteSpace(x.DepartmentCode)
                             && allowedCodes.Contains(x.DepartmentCode.Trim()))
                    .ToList();

                // Fills only blank manager names, taking Mudur from the first department info
                // whose code is exactly equal. Unlike the filter above, this comparison neither
                // trims nor ignores case, so "A01 " does not find "A01" and the name stays as
                // FirstOrDefault leaves it: null.
                data.ForEach(a =>
                {
                    if (string.IsNullOrWhiteSpace(a.MudurIsmi))
                        a.MudurIsmi = deptInfos
                        .FirstOrDefault(d => d.DepartmentCode == a.DepartmentCode)?.Mudur;
                });

                //Yurt Dişi

                _dataOSRYurtDisiUSD = new List<mdl446.ZENTARA>();
                // Each tab gets one OSRSiparisTipi and TedarikciDovizNo pair, newest CreatedDate
                // first. The YURTDISI tabs take DovizNo 1 and 2, and the YURTICI tabs take 0, 1
                // and 2. A row whose pair matches none of these, such as YURTDISI with 0, passes
                // the filter but appears on no tab.
                _dataOSRYurtDisiUSD = data.Where(o => o.OSRSiparisTipi == mdl446.OSRSiparisTipi.YURTDISI && o.TedarikciDovizNo == 1)
                                    .OrderByDescending(x => x.CreatedDate).ToList();
                this._dataOSRYurtDisiEURO = new List<mdl446.ZENTARA>();
                _dataOSRYurtDisiEURO = data.Where(o => o.OSRSiparisTipi == mdl446.OSRSiparisTipi.YURTDISI && o.TedarikciDovizNo == 2)
                                    .OrderByDescending(x => x.CreatedDate).ToList();


                //Yurt İçi
                _dataOSRYurtIciTL = new List<mdl446.ZENTARA>();
                _dataOSRYurtIciTL = data.Where(o => o.OSRSiparisTipi == mdl446.OSRSiparisTipi.YURTICI && o.TedarikciDovizNo == 0)
                                      .OrderByDescending(x => x.CreatedDate).ToList();
                this._dataOSRYurtIciUSD = new List<mdl446.ZENTARA>();
                _dataOSRYurtIciUSD = data.Where(o => o.OSRSiparisTipi == mdl446.OSRSiparisTipi.YURTICI && o.TedarikciDovizNo == 1)
                                      .OrderByDescending(x => x.CreatedDate).ToList();
                _dataOSRYurtIciEURO = new List<mdl446.ZENTARA>();
                _dataOSRYurtIciEURO = data.Where(o => o.OSRSiparisTipi == mdl446.OSRSiparisTipi.YURTICI && o.TedarikciDovizNo == 2)
                                      .OrderByDescending(x => x.CreatedDate).ToList();

                // Each refresh rebinds its grid and reapplies the footer summaries; the KarOrani
                // ratios are then recomputed by the CustomSummaryCalculate handlers.
                RefreshGridYurtdisiUSD();
                RefreshGridYurtDisiEURO();
                RefreshGridYurtIciTL();
                RefreshGridYurtIciUSD();
                RefreshGridYurtIciEURO();

                SharedForms.Loading.Close();

            }
            catch (Exception ex)
            {
                // The loading form is closed before the full exception text is shown, and the form
                // stays disabled while the message box is open.
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Enabled = true;
            }
        }

        /// <summary>
        /// Passes the view on the selected tab to _tl.ExportToXLSX. If no tab matches, nothing is
        /// exported.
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
                _tl.ExportToXLSX(this, gridViewYurtIciTL);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiUSD)
            {
                _tl.ExportToXLSX(this, gridViewYurtIciUSD);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiEURO)
            {
                _tl.ExportToXLSX(this, gridViewYurtIciEURO);
            }
        }

        /// <summary>
        /// Same tab-to-view choice as btnXlsx_ItemClick, using _tl.ExportToXLS.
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
                _tl.ExportToXLS(this, gridViewYurtIciTL);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiUSD)
            {
                _tl.ExportToXLS(this, gridViewYurtIciUSD);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiEURO)
            {
                _tl.ExportToXLS(this, gridViewYurtIciEURO);
            }
        }

        /// <summary>
        /// Saves the selected tab's view layout under _menuNo. The _isAppearanceExist flags are not
        /// updated here, so RefreshGrid keeps best-fitting this grid until the form is loaded
        /// again.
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
                _tl.SaveLayoutToXml(this, gridViewYurtIciTL, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiUSD)
            {
                _tl.SaveLayoutToXml(this, gridViewYurtIciUSD, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiEURO)
            {
                _tl.SaveLayoutToXml(this, gridViewYurtIciEURO, _menuNo, true);
            }
        }

        /// <summary>
        /// Deletes the selected tab's saved view under _menuNo. The matching _isAppearanceExist
        /// flag stays as it was until the next Load.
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
                _tl.DeleteViewOptions(this, gridViewYurtIciTL, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiUSD)
            {
                _tl.DeleteViewOptions(this, gridViewYurtIciUSD, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiEURO)
            {
                _tl.DeleteViewOptions(this, gridViewYurtIciEURO, _menuNo, true);
            }
        }
        /// <summary>
        /// Walks every column and sets a footer summary by field name: a row count for StockCode,
        /// sums for the quantity and money columns, and a custom summary for KarOrani, whose value
        /// comes from the grid's CustomSummaryCalculate handler. Columns not named here keep
        /// whatever summary they already had.
        /// </summary>
        private void AltToplamUygula(GridView gridView)
        {
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                if (gridView.Columns[i].FieldName == "StockCode")
                {
                    // A count of rows, so each visible row adds one whatever its StockCode value
                    // is.
                    gridView.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }

                if (gridView.Columns[i].FieldName == "TedarikciMiktar")
                {
                    // Quantity total shown with no decimals, while the money totals below use two
                    // decimals.
                    gridView.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }

                if (gridView.Columns[i].FieldName == "TedarikciToplamTutar")
                {
                    gridView.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }

                if (gridView.Columns[i].FieldName == "MusteriKdvHaricSatisTutar")
                {
                    gridView.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }

                if (gridView.Columns[i].FieldName == "KarOrani")
                {
                    // Custom, so the grid raises CustomSummaryCalculate with Start, Calculate and
                    // Finalize stages instead of summing the per-row ratios.
                    gridView.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                    // p2 multiplies by 100, so a ratio of 0.25 from the handler is shown as 25.00
                    // %, with the percent sign placed by the current culture.
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:p2}";
                }

                if (gridView.Columns[i].FieldName == "MusteriKdvDahilSatisTutar")
                {
                    gridView.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }

                if (gridView.Columns[i].FieldName == "ToplamFinans")
                {
                    gridView.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }

                if (gridView.Columns[i].FieldName == "ToplamMaliyet")
                {
                    gridView.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }

                if (gridView.Columns[i].FieldName == "ToplamNakliyeDepolama")
                {
                    gridView.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }

                if (gridView.Columns[i].FieldName == "ToplamNavlun")
                {
                    gridView.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }

                if (gridView.Columns[i].FieldName == "ToplamOnOdeme")
                {
                    gridView.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }

                if (gridView.Columns[i].FieldName == "ToplamAraOdeme")
                {
                    gridView.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }

            }
        }
        /// <summary>
        /// Clears and then resets DataSource so the grid rebinds to the list btnListele_ItemClick
        /// just built. Summaries are applied after the columns exist, and widths are fitted only
        /// when no saved layout was found on Load.
        /// </summary>
        private void RefreshGridYurtdisiUSD()
        {
            this.gridControlYurtdisiUSD.DataSource = null;
            this.gridControlYurtdisiUSD.DataSource = _dataOSRYurtDisiUSD;
            AltToplamUygula(this.gridViewYurtdisiUSD);

            if ( ! _isAppearanceExistYurtDisiUSD)
                this.gridViewYurtdisiUSD.BestFitColumns(); 
        }
        

        /// <summary>
        /// Same steps as RefreshGridYurtdisiUSD, for the Yurtdisi EURO grid and its list.
        /// </summary>
        private void RefreshGridYurtDisiEURO()
        {
            this.gridControlYurtdisiEURO.DataSource = null;
            this.gridControlYurtdisiEURO.DataSource = _dataOSRYurtDisiEURO;
            AltToplamUygula(this.gridViewYurtdisiEURO);

            if (!_isAppearanceExistYurtDisiEUR)
                this.gridViewYurtdisiEURO.BestFitColumns();
        }

        /// <summary>
        /// Same steps for the Yurtici TL grid and _dataOSRYurtIciTL.
        /// </summary>
        private void RefreshGridYurtIciTL()
        {
            this.gridControlYurtIciTL.DataSource = null;
            this.gridControlYurtIciTL.DataSource = _dataOSRYurtIciTL;
            AltToplamUygula(this.gridViewYurtIciTL);

            if (!_isAppearanceExistYurtIciTL)
                this.gridViewYurtIciTL.BestFitColumns();
        }

        /// <summary>
        /// Same steps for the Yurtici USD grid and _dataOSRYurtIciUSD.
        /// </summary>
        private void RefreshGridYurtIciUSD()
        {
            this.gridControlYurtIciUSD.DataSource = null;
            this.gridControlYurtIciUSD.DataSource = _dataOSRYurtIciUSD;
            AltToplamUygula(this.gridViewYurtIciUSD);

            if (!_isAppearanceExistYurtIciUSD)
                this.gridViewYurtIciUSD.BestFitColumns();
        }

        /// <summary>
        /// Same steps for the Yurtici EURO grid and _dataOSRYurtIciEURO.
        /// </summary>
        private void RefreshGridYurtIciEURO()
        {
            this.gridControlYurtIciEURO.DataSource = null;
            this.gridControlYurtIciEURO.DataSource = _dataOSRYurtIciEURO;
            AltToplamUygula(this.gridViewYurtIciEURO);

            if (!_isAppearanceExistYurtIciEURO)
                this.gridViewYurtIciEURO.BestFitColumns();
        }
        /// <summary>
        /// Reads the OSRGuid cell of the focused row on the selected tab and converts it with
        /// Tools.getguid. The result stays Guid.Empty when no tab matches, and
        /// btnSiparisSil_ItemClick treats Empty as nothing to act on.
        /// </summary>
        private Guid GetFocusedRowOSRGuid()
        {

            Guid StockGuid = Guid.Empty;
            if (xtraTabControl1.SelectedTabPage == pageYurtDisiUSD)
            {
                StockGuid = Tools.getguid(gridViewYurtdisiUSD.GetFocusedRowCellValue(gridViewYurtdisiUSD.Columns["OSRGuid"]));
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiEURO)
            {
                StockGuid = Tools.getguid(gridViewYurtdisiEURO.GetFocusedRowCellValue(gridViewYurtdisiEURO.Columns["OSRGuid"]));
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiTL)
            {
                StockGuid = Tools.getguid(gridViewYurtIciTL.GetFocusedRowCellValue(gridViewYurtIciTL.Columns["OSRGuid"]));
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiUSD)
            {
                StockGuid = Tools.getguid(gridViewYurtIciUSD.GetFocusedRowCellValue(gridViewYurtIciUSD.Columns["OSRGuid"]));
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiEURO)
            {
                StockGuid = Tools.getguid(gridViewYurtIciEURO.GetFocusedRowCellValue(gridViewYurtIciEURO.Columns["OSRGuid"]));
            }
            return StockGuid;
        }

        /// <summary>
        /// Returns the focused row's bound object on the selected tab, cast to mdl446.ZENTARA, or
        /// null when no tab matches. The edit and category handlers do nothing when it is null.
        /// </summary>
        private mdl446.ZENTARA GetFocusedRow()
        {
            mdl446.ZENTARA row = null;
            if (xtraTabControl1.SelectedTabPage == pageYurtDisiUSD)
            {
                row = (mdl446.ZENTARA)gridViewYurtdisiUSD.GetFocusedRow();
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiEURO)
            {
                row = (mdl446.ZENTARA)gridViewYurtdisiEURO.GetFocusedRow();
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiTL)
            {
                row = (mdl446.ZENTARA)gridViewYurtIciTL.GetFocusedRow();
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiUSD)
            {
                row = (mdl446.ZENTARA)gridViewYurtIciUSD.GetFocusedRow();
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurticiEURO)
            {
                row = (mdl446.ZENTARA)gridViewYurtIciEURO.GetFocusedRow();
            }

            return row;
        }
        /// <summary>
        /// Colors a cell by the row's Statu value, converted with Tools.Tamsayi and cast to
        /// OSRStatu. Status values not listed in the switch keep the default appearance.
        /// </summary>
        private void RowCellStyle(DevExpress.XtraGrid.Views.Grid.GridView View, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Negative handles belong to group rows and special rows such as the auto filter row,
            // which have no Statu value to color by.
            if (e.RowHandle >= 0)
            {
                OSRStatu status = (OSRStatu)Tools.Tamsayi(View.GetRowCellValue(e.RowHandle, View.Columns["Statu"]));

                switch (status)
                {
                    case OSRStatu.ValtavoOlustu:
                        e.Appearance.BackColor = System.Drawing.Color.White;
                        e.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
                        break;
                    case OSRStatu.ValtavoOnaylandi:
                        e.Appearance.BackColor = System.Drawing.Color.White;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        break;
                    case OSRStatu.TedarikciSiparisAcildi:
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 0);
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        break;
                    case OSRStatu.TedarikciTeslimatGirisYapildi:
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 255, 0);
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        break;
                    case OSRStatu.TedarikciTeslimatKontrolEdildi:
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 255, 0);
                        e.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0);
                        break;
                    case OSRStatu.ProformaTeslimatGirisYapildi:
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 255, 255);
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        break;
                    case OSRStatu.ProformaTeslimatKontroluYapildi:
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 255, 255);
                        e.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0);
                        break;
                    case OSRStatu.GumrukCikisiYapildi:
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 0, 0);
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        break;
                    case OSRStatu.ValtavoTeslimEdildi:
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(191, 191, 191);
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        break;
                    default:
                        break;
                }

                // Applied after the status colors, so the focused row keeps its status colors and
                // also gets bold, italic, underlined text.
                if (e.RowHandle == View.FocusedRowHandle)
                {
                    // Builds a new Font from the cell's current font for each styled cell of the
                    // focused row.
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                }
            }
        }
        /// <summary>
        /// Reads the allow list and the categories before any listing can happen, then records for
        /// each grid whether a layout is saved under _menuNo. RefreshGrid uses those records to
        /// decide about best-fitting.
        /// </summary>
        private void frm450List_Load(object sender, EventArgs e)
        {
            SetParameters();
            LoadCategories();

            _isAppearanceExistYurtDisiUSD = _tl.IsLayoutXmlExist(gridViewYurtdisiUSD, _menuNo);
            _isAppearanceExistYurtDisiEUR = _tl.IsLayoutXmlExist(gridViewYurtdisiEURO, _menuNo);
            _isAppearanceExistYurtIciTL = _tl.IsLayoutXmlExist(gridViewYurtIciTL, _menuNo);
            _isAppearanceExistYurtIciUSD = _tl.IsLayoutXmlExist(gridViewYurtIciUSD, _menuNo);
            _isAppearanceExistYurtIciEURO = _tl.IsLayoutXmlExist(gridViewYurtIciEURO, _menuNo);
        }

        /// <summary>
        /// Deletes the order behind the focused row's OSRGuid. An empty GUID returns without a
        /// message. A failed response shows response.Sonuc, and success shows _tl.ShowAddMessage
        /// with 0.
        /// </summary>
        private void btnSiparisSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var guid = GetFocusedRowOSRGuid();

                if (guid == Guid.Empty)
                {
                    return;
                }

                var response = _mdl.SiparisSil(Utilities.Oturum.o, guid);

                if (!response.Basarili)
                {
                    _tl.ShowErrorMessage(this, Text, response.Sonuc);
                    return;
                }

                _tl.ShowAddMessage(this, Text, 0);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// The designer attaches this to gridViewYurtdisiUSD's RowCellStyle. The body is empty, so
        /// cells there keep their default appearance.
        /// </summary>
        private void gridViewYurticiAktif_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Attached to gridViewYurtdisiEURO's RowCellStyle; the body is empty.
        /// </summary>
        private void gridViewYurtdisiAktif_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Attached to gridViewYurtIciUSD's RowCellStyle; the body is empty.
        /// </summary>
        private void gridViewYurtDisiTamamlanan_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Attached to gridViewYurtIciTL's RowCellStyle; the body is empty.
        /// </summary>
        private void gridViewYurtIciTamamlanan_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Attached by the designer to gridViewYurtdisiUSD's MouseUp, and it checks
        /// gridControlYurtdisiUSD, despite its name. On a right-click that lands on a data cell it
        /// opens the copy menu. Headers, the footer and empty space are ignored.
        /// </summary>
        private void gridViewYurticiAktif_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var focusedGrid = gridControlYurtdisiUSD.FocusedView as GridView;
                if (focusedGrid != null)
                {
                    // e.Location is in the grid control's client coordinates, which CalcHitInfo
                    // expects. The popup, though, is placed at the cursor's screen position.
                    var hitInfo = focusedGrid.CalcHitInfo(e.Location);
                    if (hitInfo.InRowCell)
                    {
                        _popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }
        /// <summary>
        /// Attached to gridViewYurtdisiEURO's MouseUp and tests gridControlYurtdisiEURO, with the
        /// same right-click and data-cell checks.
        /// </summary>
        private void gridViewYurtdisiAktif_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var focusedGrid = gridControlYurtdisiEURO.FocusedView as GridView;
                if (focusedGrid != null)
                {
                    var hitInfo = focusedGrid.CalcHitInfo(e.Location);
                    if (hitInfo.InRowCell)
                    {
                        _popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }
        /// <summary>
        /// Attached to gridViewYurtIciTL's MouseUp and tests gridControlYurtIciTL.
        /// </summary>
        private void gridViewYurtIciTamamlanan_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Sadece gridControlYurtIciTL focused ise popup'ı aç
                var focusedGrid = gridControlYurtIciTL.FocusedView as GridView;
                if (focusedGrid != null)
                {
                    var hitInfo = focusedGrid.CalcHitInfo(e.Location);
                    if (hitInfo.InRowCell)
                    {
                        _popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }
        /// <summary>
        /// Attached to gridViewYurtIciUSD's MouseUp and tests gridControlYurtIciUSD, despite its
        /// name.
        /// </summary>
        private void gridViewYurtDisiTamamlanan_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var focusedGrid = gridControlYurtIciUSD.FocusedView as GridView;
                if (focusedGrid != null)
                {
                    var hitInfo = focusedGrid.CalcHitInfo(e.Location);
                    if (hitInfo.InRowCell)
                    {
                        _popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }
        /// <summary>
        /// Attached to gridViewYurtIciEURO's MouseUp and tests gridControlYurtIciEURO.
        /// </summary>
        private void gridViewYurtIciEURO_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var focusedGrid = gridControlYurtIciEURO.FocusedView as GridView;
                if (focusedGrid != null)
                {
                    var hitInfo = focusedGrid.CalcHitInfo(e.Location);
                    if (hitInfo.InRowCell)
                    {
                        _popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick a level-2 category for the focused row's stock. Rows with a
        /// ProjectCode are refused. On OK the row's three category names are set, and the main,
        /// parent and selected codes are sent to _mdl.StokKategoriUpdate.
        /// </summary>
        private void btnCategory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var row = GetFocusedRow();
                if (row != null)
                {

                    if (!string.IsNullOrEmpty(row.ProjectCode))
                    {
                        _tl.ShowWarningMessage(this, Text, "Yeni OSR Siparişlerde Kategori Bilgisi Değiştirilemez!");
                        return;
                    }
                    // Built with the form's shared _categories list, so LoadCategories must have
                    // succeeded for the tree to contain anything.
                    CategoryUserControl _categoryUserControl = new CategoryUserControl(_categories);
                    DevExpress.XtraEditors.XtraDialogArgs args = new DevExpress.XtraEditors.XtraDialogArgs(null,
                                            (System.Windows.Forms.IWin32Window)null,
                                            _categoryUserControl,
                                            "Kategori Bilgileri",
                                            new DialogResult[] { DialogResult.OK },
                                            0,
                                            DevExpress.Utils.DefaultBoolean.Default,
                                            DevExpress.XtraEditors.MessageBeepSound.Default);

                    // Two Showing handlers run when the dialog opens; this first one only relabels
                    // the OK button.
                    args.Showing += (senderDialog, eDialog) => // Dialog butonlarının Kendi yazılarını biz belirliyoruz.
                    {
                        eDialog.Buttons[DialogResult.OK].Text = "TAMAM";
                    };

                    // Hooks FormClosing so that invalid OK clicks can be refused. Setting
                    // fe.Cancel keeps the dialog open, and closing by any other means is not
                    // checked.
                    args.Showing += (senderDialog, eDialog) =>
                    {
                        ((Form)eDialog.Form).FormClosing += new FormClosingEventHandler((s, fe) =>
                        {
                            Form frm = (Form)s;
                            if (frm.DialogResult == DialogResult.OK)
                            {
                                // A null SelectedCategory means nothing was picked in the lookup.
                                if (_categoryUserControl.SelectedCategory == null)
                                {
                                    _tl.ShowWarningMessage(frm, this.Text, "Kategori Seçiniz!");
                                    fe.Cancel = true;
                                }
                                else if (_categoryUserControl.SelectedCategory.NodeLevel != 2)
                                {
                                    _tl.ShowWarningMessage(frm, this.Text, "En Alt Kategori Seçiniz!");
                                    fe.Cancel = true;
                                }
                                else
                                {

                                }
                            }
                        });
                    };

                    DialogResult dr = DevExpress.XtraEditors.XtraDialog.Show(args);
                    if (dr == DialogResult.OK)
                    {
                        // Looks the category up again by SelectedCategoryId, which is the editor's
                        // value converted with Tools.Tamsayi. If no Id matches, nothing is changed
                        // and no update is sent.
                        var selectedCategory = _categories.Where(x => x.Id == _categoryUserControl.SelectedCategoryId).FirstOrDefault();
                        if (selectedCategory != null)
                        {

                            // The parent is found by the selected category's ParentId, and the top
                            // category by the parent's ParentId.
                            var parentCategory = _categories.Where(x => x.Id == selectedCategory.ParentId).FirstOrDefault();
                            var mainParentCategory = _categories.Where(x => x.Id == parentCategory.ParentId).FirstOrDefault();

                            // Updates the row object the grid is bound to, so the new names appear
                            // without a relist.
                            row.CategoryName = selectedCategory.Name;
                            row.ParentCategoryName = parentCategory.Name;
                            row.MainParentCategoryName = mainParentCategory.Name;

                            // Sends the codes top level first: main parent, then parent, then the
                            // selected category, keyed by the row's ErpStockId.
                            var response = _mdl.StokKategoriUpdate(
                                                    row.ErpStockId,
                                                    mainParentCategory.Code,
                                                    parentCategory.Code,
                                                    selectedCategory.Code);

                            if (!response.Success)
                            {
                                _tl.ShowErrorMessage(this, Text, response.Message);
                                return;
                            }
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
        /// Hosts a TreeListLookUpEdit over the flat category list. KeyFieldName Id and
        /// ParentFieldName ParentId let the tree nest the items, the value is the Id and the text
        /// is the Name.
        /// </summary>
        public class CategoryUserControl : DevExpress.XtraEditors.XtraUserControl
        {
            private DevExpress.XtraEditors.TreeListLookUpEdit treeListLookUpEdit;

            public CategoryUserControl(List<CategoryGridLookupViewModel> categories)
            {
                var layoutControl = new DevExpress.XtraLayout.LayoutControl();
                layoutControl.Dock = DockStyle.Fill;
                treeListLookUpEdit = new DevExpress.XtraEditors.TreeListLookUpEdit();

                treeListLookUpEdit.Properties.DataSource = null;
                // Binds to the same list object held in _categories; the list is not copied.
                treeListLookUpEdit.Properties.DataSource = categories;
                treeListLookUpEdit.Properties.ValueMember = "Id";
                treeListLookUpEdit.Properties.DisplayMember = "Name";
                treeListLookUpEdit.Properties.TreeList.KeyFieldName = "Id";
                treeListLookUpEdit.Properties.TreeList.ParentFieldName = "ParentId";
                treeListLookUpEdit.Properties.TreeList.OptionsView.ShowAutoFilterRow = true;
                // Shown while no category is chosen, which is when SelectedCategory is null.
                treeListLookUpEdit.Properties.NullText = "Seçiniz..";
                layoutControl.AddItem("Kategori", treeListLookUpEdit).TextLocation = DevExpress.Utils.Locations.Top;

                this.Controls.Add(layoutControl);
                // The fixed height and top docking size this control inside the XtraDialog.
                Height = 60;
                Dock = DockStyle.Top;
                treeListLookUpEdit.Select();
            }

            /// <summary>
            /// SelectedCategoryId converts the editor value with Tools.Tamsayi, and
            /// SelectedCategory returns the chosen data row. Both are read again at each access, so
            /// they reflect the editor's state when the dialog closes.
            /// </summary>
            public int SelectedCategoryId => Tools.Tamsayi(treeListLookUpEdit.EditValue);
            public CategoryGridLookupViewModel SelectedCategory => (CategoryGridLookupViewModel)treeListLookUpEdit.GetSelectedDataRow();
        }
        /// <summary>
        /// Resets _categories before the request, so a failed response leaves an empty list rather
        /// than the previous one, along with a warning.
        /// </summary>
        void LoadCategories()
        {
            _categories = new List<CategoryGridLookupViewModel>();
            var response = _mdlCategory.GetAllGetAllGridLookupViewModel();
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return;
            }

            _categories = response.Data;
        }

        /// <summary>
        /// Opens a dialog prefilled with the focused row's four unit cost values. On OK it saves
        /// them with _mdl.MaliyetUpdate, then relists all tabs.
        /// </summary>
        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var row = GetFocusedRow();
                if (row != null)
                {
                    // BirimNavlun is passed through Tools.getdeci, while the other three values
                    // are passed as they are to the decimal parameters.
                    EditUserControl _editUserControl = new EditUserControl(Tools.getdeci(row.BirimNavlun), 
                        row.BirimFinans, row.BirimNakliyeDepolama, row.BirimMaliyet);

                    DevExpress.XtraEditors.XtraDialogArgs args = new DevExpress.XtraEditors.XtraDialogArgs(null,
                                            (System.Windows.Forms.IWin32Window)null,
                                            _editUserControl,
                                            "Birim Maliyet Bilgileri",
                                            new DialogResult[] { DialogResult.Cancel, DialogResult.OK },
                                            0,
                                            DevExpress.Utils.DefaultBoolean.Default,
                                            DevExpress.XtraEditors.MessageBeepSound.Default);

                    // Relabels the two dialog buttons; the button set here includes Cancel, unlike
                    // the category dialog.
                    args.Showing += (senderDialog, eDialog) => // Dialog butonlarının Kendi yazılarını biz belirliyoruz.
                    {
                        eDialog.Buttons[DialogResult.Cancel].Text = "İPTAL";
                        eDialog.Buttons[DialogResult.OK].Text = "TAMAM";
                    };

                    // On OK the first negative value found shows its warning and keeps the dialog
                    // open. Zero is accepted. For example, Navlun 5 and Finans -1 shows "Birim
                    // Finans Zorunlu!" and leaves the dialog open.
                    args.Showing += (senderDialog, eDialog) =>
                    {
                        ((Form)eDialog.Form).FormClosing += new FormClosingEventHandler((s, fe) =>
                        {
                            Form frm = (Form)s;
                            if (frm.DialogResult == DialogResult.OK)
                            {
                                if (_editUserControl.BirimNavlun < 0)
                                {
                                    _tl.ShowWarningMessage(frm, this.Text, "Birim Navlun Zorunlu!");
                                    fe.Cancel = true;
                                }
                                else if (_editUserControl.BirimFinans < 0)
                                {
                                    _tl.ShowWarningMessage(frm, this.Text, "Birim Finans Zorunlu!");
                                    fe.Cancel = true;
                                }
                                else if (_editUserControl.BirimNakliyeDepolama < 0)
                                {
                                    _tl.ShowWarningMessage(frm, this.Text, "Nakliye ve Depolama Zorunlu!");
                                    fe.Cancel = true;
                                }
                                else if (_editUserControl.BirimMaliyet < 0)
                                {
                                    _tl.ShowWarningMessage(frm, this.Text, "Birim Maliyet Zorunlu!");
                                    fe.Cancel = true;
                                }
                                else
                                {

                                }
                            }
                        });
                    };

                    DialogResult dr = DevExpress.XtraEditors.XtraDialog.Show(args);
                    if (dr == DialogResult.OK)
                    {
                        // Keyed by the row's OsrDetayMaliyetId; the four values are read from the
                        // editors after the dialog has closed.
                        var response = _mdl.MaliyetUpdate(row.OsrDetayMaliyetId,
                            _editUserControl.BirimNavlun, 
                            _editUserControl.BirimFinans, 
                            _editUserControl.BirimNakliyeDepolama,
                            _editUserControl.BirimMaliyet);

                        if (!response.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, response.Message);
                            return;
                        }


                        // Relists every tab with the department filter applied again, so the grids
                        // show the updated costs and recomputed totals.
                        btnListele_ItemClick(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Four CalcEdit editors, each labelled above. The properties convert the current EditValue
        /// with Tools.getdeci each time they are read, and both the FormClosing check and the
        /// update call read them.
        /// </summary>
        public class EditUserControl : DevExpress.XtraEditors.XtraUserControl
        {
            private DevExpress.XtraEditors.CalcEdit clcBirimNavlun;
            private DevExpress.XtraEditors.CalcEdit clcBirimFinans;
            private DevExpress.XtraEditors.CalcEdit clcNakliyeDepolama;
            private DevExpress.XtraEditors.CalcEdit clcBirimMaliyet;

            public EditUserControl(decimal birimNavlun, decimal birimFinans, decimal birimNakliyeDepolama, decimal birimMaliyet)
            {
                var layoutControl = new DevExpress.XtraLayout.LayoutControl();
                layoutControl.Dock = DockStyle.Fill;

                clcBirimNavlun = new DevExpress.XtraEditors.CalcEdit();
                clcBirimFinans = new DevExpress.XtraEditors.CalcEdit();
                clcNakliyeDepolama = new DevExpress.XtraEditors.CalcEdit();
                clcBirimMaliyet = new DevExpress.XtraEditors.CalcEdit();

                layoutControl.AddItem("Birim Navlun", clcBirimNavlun).TextLocation = DevExpress.Utils.Locations.Top;
                layoutControl.AddItem("Birim Finans", clcBirimFinans).TextLocation = DevExpress.Utils.Locations.Top;
                layoutControl.AddItem("Birim İç Nakliye ve Depolama", clcNakliyeDepolama).TextLocation = DevExpress.Utils.Locations.Top;
                layoutControl.AddItem("Birim Maliyet", clcBirimMaliyet).TextLocation = DevExpress.Utils.Locations.Top;

                this.Controls.Add(layoutControl);
                // Tall enough for the four labelled editors stacked inside the dialog.
                Height = 200;
                Dock = DockStyle.Top;

                // Initial values are set after the editors are added to the layout.
                clcBirimNavlun.EditValue = birimNavlun;
                clcBirimFinans.EditValue = birimFinans;
                clcNakliyeDepolama.EditValue = birimNakliyeDepolama;
                clcBirimMaliyet.EditValue = birimMaliyet;

                // Focuses the first editor so typing starts in Birim Navlun.
                clcBirimNavlun.Select();
            }

            public decimal BirimNavlun => Tools.getdeci(clcBirimNavlun.EditValue);
            public decimal BirimFinans => Tools.getdeci(clcBirimFinans.EditValue);
            public decimal BirimNakliyeDepolama => Tools.getdeci(clcNakliyeDepolama.EditValue);
            public decimal BirimMaliyet => Tools.getdeci(clcBirimMaliyet.EditValue);

        }

        /// <summary>
        /// Computes the KarOrani footer for the Yurtdisi USD grid as total sales without VAT
        /// divided by total cost, minus one. The ratio comes from column totals, not from an
        /// average of row ratios. With rows (cost 100, sales 200) and (900, 900), the totals are
        /// 1000 and 1100, giving 0.10 (10.00 %) rather than the average of the row ratios, (1.0 +
        /// 0.0) / 2 = 0.50. Other summaries are ignored.
        /// </summary>
        private void gridViewYurtdisiUSD_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.IsTotalSummary && ((GridSummaryItem)e.Item).FieldName == "KarOrani")
            {
                GridSummaryItem item = e.Item as GridSummaryItem;

                if (item.FieldName == "KarOrani")
                {
                    switch (e.SummaryProcess)
                    {
                        case DevExpress.Data.CustomSummaryProcess.Start:
                            // Start runs before the rows are visited, so the fields hold only this
                            // pass's sums.
                            this.toplamMaliyetYurtdisiUSD = 0;
                            this.toplamKdvHaricTutarYurtdisiUSD = 0;

                            break;
                        case DevExpress.Data.CustomSummaryProcess.Calculate:

                            // Called for each row the total summary counts. The unboxing casts
                            // need both cells to hold decimal values.
                            decimal _toplamMaliyet = (decimal)view.GetRowCellValue(e.RowHandle, "ToplamMaliyet");
                            decimal _kdvHaricTutar = (decimal)view.GetRowCellValue(e.RowHandle, "MusteriKdvHaricSatisTutar");

                            toplamMaliyetYurtdisiUSD += _toplamMaliyet;
                            toplamKdvHaricTutarYurtdisiUSD += _kdvHaricTutar;

                            break;
                        case DevExpress.Data.CustomSummaryProcess.Finalize:

                            decimal _fark;
                            _fark = 0;
                            // Zero total cost, as with an empty grid, gives a ratio of 0 instead
                            // of dividing by zero.
                            if (toplamMaliyetYurtdisiUSD == 0)
                            {
                                _fark = 0;
                            }
                            else
                            {
                                // For example, cost 800 and sales 1000 give 1.25 - 1 = 0.25, while
                                // sales of 600 give -0.25.
                                _fark = (toplamKdvHaricTutarYurtdisiUSD / toplamMaliyetYurtdisiUSD) - 1;
                                
                            }

                            e.TotalValue = _fark;

                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Same ratio for the Yurtdisi EURO grid, using the ...YurtdisiEURO sum fields, so it never
        /// mixes with the USD totals.
        /// </summary>
        private void gridViewYurtdisiEURO_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.IsTotalSummary && ((GridSummaryItem)e.Item).FieldName == "KarOrani")
            {
                GridSummaryItem item = e.Item as GridSummaryItem;

                if (item.FieldName == "KarOrani")
                {
                    switch (e.SummaryProcess)
                    {
                        case DevExpress.Data.CustomSummaryProcess.Start:
                            this.toplamMaliyetYurtdisiEURO = 0;
                            this.toplamKdvHaricTutarYurtdisiEURO = 0;

                            break;
                        case DevExpress.Data.CustomSummaryProcess.Calculate:

                            decimal _toplamMaliyet = (decimal)view.GetRowCellValue(e.RowHandle, "ToplamMaliyet");
                            decimal _kdvHaricTutar = (decimal)view.GetRowCellValue(e.RowHandle, "MusteriKdvHaricSatisTutar");

                            toplamMaliyetYurtdisiEURO += _toplamMaliyet;
                            toplamKdvHaricTutarYurtdisiEURO += _kdvHaricTutar;

                            break;
                        case DevExpress.Data.CustomSummaryProcess.Finalize:

                            decimal _fark;
                            _fark = 0;
                            if (toplamMaliyetYurtdisiEURO == 0)
                            {
                                _fark = 0;
                            }
                            else
                            {
                                _fark = (toplamKdvHaricTutarYurtdisiEURO / toplamMaliyetYurtdisiEURO) - 1;

                            }

                            e.TotalValue = _fark;

                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Same ratio for the Yurtici TL grid, kept in the ...YurticiTL fields.
        /// </summary>
        private void gridViewYurtIciTL_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.IsTotalSummary && ((GridSummaryItem)e.Item).FieldName == "KarOrani")
            {
                GridSummaryItem item = e.Item as GridSummaryItem;

                if (item.FieldName == "KarOrani")
                {
                    switch (e.SummaryProcess)
                    {
                        case DevExpress.Data.CustomSummaryProcess.Start:
                            this.toplamMaliyetYurticiTL = 0;
                            this.toplamKdvHaricTutarYurticiTL = 0;

                            break;
                        case DevExpress.Data.CustomSummaryProcess.Calculate:

                            decimal _toplamMaliyet = (decimal)view.GetRowCellValue(e.RowHandle, "ToplamMaliyet");
                            decimal _kdvHaricTutar = (decimal)view.GetRowCellValue(e.RowHandle, "MusteriKdvHaricSatisTutar");

                            toplamMaliyetYurticiTL += _toplamMaliyet;
                            toplamKdvHaricTutarYurticiTL += _kdvHaricTutar;

                            break;
                        case DevExpress.Data.CustomSummaryProcess.Finalize:

                            decimal _fark;
                            _fark = 0;
                            if (toplamMaliyetYurticiTL == 0)
                            {
                                _fark = 0;
                            }
                            else
                            {
                                _fark = (toplamKdvHaricTutarYurticiTL / toplamMaliyetYurticiTL) - 1;

                            }

                            e.TotalValue = _fark;

                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Same ratio for the Yurtici USD grid, kept in the ...YurticiUSD fields.
        /// </summary>
        private void gridViewYurtIciUSD_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.IsTotalSummary && ((GridSummaryItem)e.Item).FieldName == "KarOrani")
            {
                GridSummaryItem item = e.Item as GridSummaryItem;

                if (item.FieldName == "KarOrani")
                {
                    switch (e.SummaryProcess)
                    {
                        case DevExpress.Data.CustomSummaryProcess.Start:
                            this.toplamMaliyetYurticiUSD = 0;
                            this.toplamKdvHaricTutarYurticiUSD = 0;

                            break;
                        case DevExpress.Data.CustomSummaryProcess.Calculate:

                            decimal _toplamMaliyet = (decimal)view.GetRowCellValue(e.RowHandle, "ToplamMaliyet");
                            decimal _kdvHaricTutar = (decimal)view.GetRowCellValue(e.RowHandle, "MusteriKdvHaricSatisTutar");

                            toplamMaliyetYurticiUSD += _toplamMaliyet;
                            toplamKdvHaricTutarYurticiUSD += _kdvHaricTutar;

                            break;
                        case DevExpress.Data.CustomSummaryProcess.Finalize:

                            decimal _fark;
                            _fark = 0;
                            if (toplamMaliyetYurticiUSD == 0)
                            {
                                _fark = 0;
                            }
                            else
                            {
                                _fark = (toplamKdvHaricTutarYurticiUSD / toplamMaliyetYurticiUSD) - 1;

                            }

                            e.TotalValue = _fark;

                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Same ratio for the Yurtici EURO grid, kept in the ...YurticiEURO fields. As in the
        /// others, zero total cost gives 0.
        /// </summary>
        private void gridViewYurtIciEURO_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.IsTotalSummary && ((GridSummaryItem)e.Item).FieldName == "KarOrani")
            {
                GridSummaryItem item = e.Item as GridSummaryItem;

                if (item.FieldName == "KarOrani")
                {
                    switch (e.SummaryProcess)
                    {
                        case DevExpress.Data.CustomSummaryProcess.Start:
                            this.toplamMaliyetYurticiEURO = 0;
                            this.toplamKdvHaricTutarYurticiEURO = 0;

                            break;
                        case DevExpress.Data.CustomSummaryProcess.Calculate:

                            decimal _toplamMaliyet = (decimal)view.GetRowCellValue(e.RowHandle, "ToplamMaliyet");
                            decimal _kdvHaricTutar = (decimal)view.GetRowCellValue(e.RowHandle, "MusteriKdvHaricSatisTutar");

                            toplamMaliyetYurticiEURO += _toplamMaliyet;
                            toplamKdvHaricTutarYurticiEURO += _kdvHaricTutar;

                            break;
                        case DevExpress.Data.CustomSummaryProcess.Finalize:

                            decimal _fark;
                            _fark = 0;
                            if (toplamMaliyetYurticiEURO == 0)
                            {
                                _fark = 0;
                            }
                            else
                            {
                                _fark = (toplamKdvHaricTutarYurticiEURO / toplamMaliyetYurticiEURO) - 1;

                            }

                            e.TotalValue = _fark;

                            break;
                    }
                }
            }
        }
    }
}
