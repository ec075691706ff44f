/*
 * Loads the menu's stored settings into form fields and drives the grids that show marketplace
 * orders: a summary grid, a detail grid fed by the focused summary row, and grids for multi-item
 * and delayed orders. RefreshGridView is the shared redraw path. The selection buttons call it
 * after changing the "sec" flags, and it rebinds every grid, reapplies column formats, restores
 * the focused rows and reloads saved layouts. It also holds an EAN-13 style check-digit helper and
 * a cargo print listing loaded for a date range.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using static ZallaNix.Entegrasyon.mdl_414_MarketPlaceOrder_OrtakBarkod;
using ZallaNix.Sistem.Operasyonlar;
using static JalmeRia.Params;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace BririLix.Entegrasyon
{
    public partial class frm_414_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Reads this menu's parameters, which arrive as JSON in the Sonuc of
        /// MenuParametreleri(_menuNo), and copies the ones it needs into fields by parametreno. A
        /// field changes only when its parameter is present, so a missing entry keeps the field's
        /// current value. The reprint button is only ever made visible here, never hidden.
        /// </summary>
        public void SetParameters()
        {
            #region Parametreler

            // Parametre is the JalmeRia.Params type, so the JSON must match its shape.
            List<Parametre> parametreList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<JalmeRia.Params.Parametre>>(_mdlparametreler.MenuParametreleri(_menuNo).Sonuc);

            Parametre P10041 = parametreList.Find(x => (int)x.parametreno == 10041);
            Parametre P20403 = parametreList.Find(x => (int)x.parametreno == 20403);
            if (P20403 != null)
            {
                MngBildirimYap = TeldaRia.Tools.getbool(P20403.sonuc);
            }


            Parametre P20400 = parametreList.Find(x => (int)x.parametreno == 20400);
            if (P10041 != null)
            {
                _EtiketYazdirma = TeldaRia.Tools.getbool(P10041.sonuc);
            }
            // Runs after P10041 is applied, so the reprint button follows that parameter or the
            // earlier value of _EtiketYazdirma.
            if (_EtiketYazdirma)
            {
                btnTekrarYazdir.Visibility = BarItemVisibility.Always;
            }
            if (P20400 != null)
            {
                BastaMiktar = TeldaRia.Tools.getbool(P20400.sonuc);
            }
            Parametre P20309 = parametreList.Find(x => (int)x.parametreno == 20309);
            if (P20309 != null)
            {
                AracYukleKAd = TeldaRia.Tools.getstring(P20309.sonuc);
            }
            Parametre P20310 = parametreList.Find(x => (int)x.parametreno == 20310);
            if (P20310 != null)
            {
                AracYukleKSFR = TeldaRia.Tools.getstring(P20310.sonuc);
            }
            Parametre P20401 = parametreList.Find(x => (int)x.parametreno == 20401);
            if (P20401 != null)
            {
                AracYuklePlaka = TeldaRia.Tools.getstring(P20401.sonuc);
            }
            #endregion
        }

        /// <summary>
        /// Returns the check digit for a 12-digit barcode by weighting the digits 1,3,1,3,... from
        /// the left. For example, 400638133393 gives weighted products summing to 89, 89 % 10 = 9,
        /// so the result is 10 - 9 = 1.
        /// </summary>
        public static int CalculateCheckDigit(string barcode12)
        {
            // Rejects anything that is not exactly 12 digits, so the loop below always sees 12
            // parseable characters.
            if (barcode12.Length != 12 || !barcode12.All(char.IsDigit))
                throw new ArgumentException("Barkod 12 haneli olmalı");

            int sum = 0;
            for (int i = 0; i < barcode12.Length; i++)
            {
                int digit = int.Parse(barcode12[i].ToString());
                int weight = (i % 2 == 0) ? 1 : 3;
                sum += digit * weight;
            }

            int mod = sum % 10;
            // A sum already divisible by 10 must give 0, not 10, so the check digit stays a single
            // digit.
            return mod == 0 ? 0 : 10 - mod;
        }

        /// <summary>
        /// RefreshGridView also calls this directly with null arguments after restoring the focus,
        /// so the handler must not use sender or e.
        /// </summary>
        private void gridViewOzet_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowDetails();
        }

        /// <summary>
        /// Binds the detail grid to the Detay list of the focused summary row, so _ds becomes that
        /// row's list and later edits act on it.
        /// </summary>
        void ShowDetails()
        {
            // Negative handles mean no row is focused or a group row is focused, and neither can
            // be cast to Ozet.
            if (gridViewOzet.FocusedRowHandle < 0)
                return;

            var seciliOzet = (Ozet)gridViewOzet.GetFocusedRow();

            _ds = new List<MarketPlaceOrderOrtakBarkod>();
            _ds = seciliOzet.Detay;

            // Rebinds the summary grid to _dsOzet along with the detail grid.
            gridControlOzet.DataSource = _dsOzet;
            gridViewOzet.BestFitColumns();

            gridControlMarketOrder.DataSource = _ds;
            gridViewMarketOrder.BestFitColumns();
        }

        #region ItemClick
        private void btnHepsi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits any open cell editor first, so a pending edit of "sec" doesn't overwrite the
            // value set in the loop.
            gridViewMarketOrder.PostEditor();
            // Walks row handles 0 to RowCount-1 of the detail view and sets each "sec" flag.
            for (int r = 0; r < gridViewMarketOrder.RowCount; r++)
            {
                gridViewMarketOrder.SetRowCellValue(r, "sec", true);
            }
            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
        }

        private void btnHicBiri_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewMarketOrder.PostEditor();
            for (int r = 0; r < gridViewMarketOrder.RowCount; r++)
            {
                gridViewMarketOrder.SetRowCellValue(r, "sec", false);
            }
            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);

        }

        private void btnTersi_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewMarketOrder.PostEditor();
            for (int r = 0; r < gridViewMarketOrder.RowCount; r++)
            {
                // getbool turns the cell value into a bool before negating it, so every row's flag
                // is flipped from its current state.
                var bol = TeldaRia.Tools.getbool(gridViewMarketOrder.GetRowCellValue(r, "sec"));
                gridViewMarketOrder.SetRowCellValue(r, "sec", !bol);
            }
            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);

        }


        #endregion

        /// <summary>
        /// The parameters carry the same names as the form's lists, and the body uses them rather
        /// than the fields. Each grid is cleared and rebound, then the matching lists drive the
        /// counters and the badge. The focused summary row and the gridView1 row are saved first
        /// and put back at the end, because rebinding resets focus.
        /// </summary>
        private void RefreshGridView(List<MarketPlaceOrderOrtakBarkod> _ds, List<Ozet> _dsOzet, List<MarketPlaceOrderOrtakBarkodCoklu> _dsCoklu, List<MarketPlaceOrderOrtakBarkod> _dsCokluSatir, List<MarketPlaceOrderOrtakBarkod> _dsGecikenler, List<Ozet> _dsCokluOzet, List<MarketPlaceOrderOrtakBarkod> _dsCokluOzetSatir)
        {


            int focusOzet = gridViewOzet.FocusedRowHandle;
            int ocusOzetTitle = gridView1.FocusedRowHandle;

            #region Sipari
            // Setting DataSource to null before assigning the list forces the grid to rebind even
            // when the same list instance is passed again.
            gridControlMarketOrder.DataSource = null;
            gridControlMarketOrder.DataSource = _ds;
            gridViewMarketOrder.RefreshData();
            gridViewMarketOrder.BestFitColumns();
            // Columns are matched by their Name, so renaming a column in the designer removes its
            // N2 format and Sum footer.
            for (int t = 0; t < gridViewMarketOrder.Columns.Count; t++)
            {
                switch (gridViewMarketOrder.Columns[t].Name)
                {
                    case "colMerchantSku":
                        gridViewMarketOrder.Columns[t].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewMarketOrder.Columns[t].DisplayFormat.FormatString = "N2";
                        gridViewMarketOrder.Columns[t].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewMarketOrder.Columns[t].SummaryItem.DisplayFormat = "{0:n2}";
                        break;
                }
            }

            #endregion
            #region Geciken
            gridControlGecikenler.DataSource = null;
            gridControlGecikenler.DataSource = _dsGecikenler;
            gridViewGecikenler.RefreshData();
            gridViewGecikenler.BestFitColumns();


            #endregion
            #region Coklu
            gridControlCokluSatir.DataSource = null;
            gridControlCokluSatir.DataSource = _dsCokluSatir;
            gridViewCokluSatir.RefreshData();
            gridViewCokluSatir.BestFitColumns();
            for (int t = 0; t < gridViewCokluSatir.Columns.Count; t++)
            {
                switch (gridViewCokluSatir.Columns[t].Name)
                {
                    case "colMerchantSku":
                        gridViewCokluSatir.Columns[t].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewCokluSatir.Columns[t].DisplayFormat.FormatString = "N2";
                        gridViewCokluSatir.Columns[t].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewCokluSatir.Columns[t].SummaryItem.DisplayFormat = "{0:n2}";
                        break;
                }
            }


            gridControl2.DataSource = null;
            gridControl2.DataSource = _dsCokluOzetSatir;
            gridView2.RefreshData();
            gridView2.BestFitColumns();

            for (int t = 0; t < gridView2.Columns.Count; t++)
            {
                switch (gridView2.Columns[t].Name)
                {
                    case "colMerchantSku":
                        gridView2.Columns[t].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridView2.Columns[t].DisplayFormat.FormatString = "N2";
                        gridView2.Columns[t].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView2.Columns[t].SummaryItem.DisplayFormat = "{0:n2}";
                        break;
                }
            }


            gridControlCoklu.DataSource = null;
            gridControlCoklu.DataSource = _dsCoklu;
            gridViewCoklu.RefreshData();
            gridViewCoklu.BestFitColumns();
            for (int t = 0; t < gridViewCoklu.Columns.Count; t++)
            {
                switch (gridViewCoklu.Columns[t].Name)
                {
                    case "colOrderNumber":
                        gridViewCoklu.Columns[t].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewCoklu.Columns[t].DisplayFormat.FormatString = "N2";
                        gridViewCoklu.Columns[t].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewCoklu.Columns[t].SummaryItem.DisplayFormat = "{0:n2}";
                        break;
                }
            }



            gridControl1.DataSource = null;
            gridControl1.DataSource = _dsCokluOzet;
            gridView1.RefreshData();
            gridView1.BestFitColumns();

            #endregion
            #region Ozet


            gridControlOzet.DataSource = null;
            gridControlOzet.DataSource = _dsOzet;
            gridViewOzet.RefreshData();
            gridViewOzet.BestFitColumns();
            for (int t = 0; t < gridViewOzet.Columns.Count; t++)
            {
                switch (gridViewOzet.Columns[t].Name)
                {
                    case "colStok":
                        gridViewOzet.Columns[t].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewOzet.Columns[t].DisplayFormat.FormatString = "N2";
                        gridViewOzet.Columns[t].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewOzet.Columns[t].SummaryItem.DisplayFormat = "{0:n2}";
                        break;
                    case "colSatir":
                        // Sorts the summary grid by colSatir in descending order, and colSatir
                        // gets no footer summary.
                        gridViewOzet.Columns[t].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                        gridViewOzet.Columns[t].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewOzet.Columns[t].DisplayFormat.FormatString = "N2";
                        gridViewOzet.Columns[t].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                        gridViewOzet.Columns[t].SummaryItem.DisplayFormat = "{0:n2}";
                        break;
                }
            }
            // The saved handles are reapplied after sorting and rebinding, so they point to
            // positions rather than to the same records. Calling the handlers by hand refreshes
            // the dependent detail grids even when the handle value does not change.
            gridViewOzet.RefreshData();
            gridViewOzet.FocusedRowHandle = focusOzet;
            gridViewOzet_FocusedRowChanged(null, null);

            gridView1.FocusedRowHandle = ocusOzetTitle;
            gridView1_FocusedRowChanged(null, null);
            #endregion

            // Shows the multi-item count as the number of distinct PackageNumber values, and the
            // item count as the sum of Quantity.
            lblcoklumusteri.Text = TeldaRia.Tools.getstring(TeldaRia.Tools.Tamsayi(_dsCokluSatir.GroupBy(x => x.PackageNumber).Count()));
            lblcokluurun.Text = TeldaRia.Tools.getstring(TeldaRia.Tools.Tamsayi(_dsCokluSatir.Sum(x => x.Quantity)));

            // Counts the delayed list the same way: distinct packages and total quantity.
            lblgecikenmusteri.Text = TeldaRia.Tools.getstring(TeldaRia.Tools.Tamsayi(_dsGecikenler.GroupBy(x => x.PackageNumber).Count()));
            lblgecikenurun.Text = TeldaRia.Tools.getstring(TeldaRia.Tools.Tamsayi(_dsGecikenler.Sum(x => x.Quantity)));




            // The badge shows the number of delayed rows, not the number of packages.
            badgeSatirSayisi.Properties.Text = TeldaRia.Tools.getstring(_dsGecikenler.Count());

            try
            {
                // The layout file is LayOutFolder\323_{userid}_{view name}.xml, so each user has a
                // separate saved layout for each view. It is restored after the formatting above,
                // so the saved layout's settings apply last.
                string gridleyoutPathMarketOrder = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + 323.ToString() + "_" + TeldaRia.Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewMarketOrder.Name + ".xml";
                gridViewMarketOrder.RestoreLayoutFromXml(gridleyoutPathMarketOrder);

                string gridleyoutPathMarketOrderSatir = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + 323.ToString() + "_" + TeldaRia.Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewCokluSatir.Name + ".xml";
                gridViewCokluSatir.RestoreLayoutFromXml(gridleyoutPathMarketOrderSatir);
            }
            catch (Exception ex)
            {


            }
        }


        /// <summary>
        /// Loads the cargo print list for the date parts of the two date editors.
        /// </summary>
        private void btnPrintYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var data = _mdl.PrintCargo(dtilkTarih.DateTime.Date, dtSonTarih.DateTime.Date);
                // When the call fails, the warning shows the returned message and the print grid
                // keeps its previous data.
                if (!data.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, data.Message);
                    return;
                }
                // On success the result is kept in _dsCargo and bound to the print grid.
                _dsCargo = data.Data;
                gridControlPrint.DataSource = null;
                gridControlPrint.DataSource = _dsCargo;
                gridViewPrint.RefreshData();
                gridViewPrint.BestFitColumns();
            }
            catch (Exception ex)
            {
            }
        }
    }
}
