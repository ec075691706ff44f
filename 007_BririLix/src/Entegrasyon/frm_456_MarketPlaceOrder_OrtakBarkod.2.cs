/*
 * Part of the marketplace order screen: it reads the menu settings, computes EAN-13 check digits
 * and keeps several order grids in step with the lists held in the form's fields. The selection
 * buttons change the "sec" cell of each row in the detail view. RefreshGridView then rebinds every
 * grid, reapplies column formatting, restores the summary and multi-line focus and refreshes the
 * count labels. A focus change on the summary grid goes through ShowDetails, which points the
 * shared _ds field at the focused group's Detay list. The print button loads cargo rows for the
 * chosen dates into a separate grid.
 */
using ReelClassLibrary;
using BririLix.Sistem;
using BririLix.SharedForms;
using ZallaNix.Entegrasyon;
using static ZallaNix.Entegrasyon.mdl_456_MarketPlaceOrder_OrtakBarkod;
using ZallaNix.Sistem.Operasyonlar;
using static JalmeRia.Params;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using DevExpress.Utils;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;

namespace BririLix.Entegrasyon
{
    public partial class frm_456_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The menu parameters SetParameters reads, under the setting numbers the sibling screens read for the same values.
        /// </summary>
        private static class Parameters
        {
            public const TeldaRia.enumarations.ParametreNo EtiketYazdirma = TeldaRia.enumarations.ParametreNo.Yazdirilsinmi;
            public const TeldaRia.enumarations.ParametreNo Basta_Miktar = TeldaRia.enumarations.ParametreNo.TasarımdaMiktarOndeYazdırılsınmı;
            public const TeldaRia.enumarations.ParametreNo StokHareketKontrol = TeldaRia.enumarations.ParametreNo.StokKontrolYapilsin;
        }

        /// <summary>
        /// Reads the setting list for _menuNo as JSON and copies three flags into fields. A setting
        /// that is absent from the list leaves its field at the value it already had. The reprint
        /// button is only made visible here and never hidden, so a false flag leaves its visibility
        /// as it was.
        /// </summary>
        public void SetParameters()
        {
            List<Parametre> _prmStoklar = JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(_menuNo).Sonuc);

            Parametre _EtiketYazdir = _prmStoklar.Find(x => x.parametreno == Parameters.EtiketYazdirma);
            Parametre _BastaMiktarParametre = _prmStoklar.Find(x => x.parametreno == Parameters.Basta_Miktar);
            if (_EtiketYazdir != null)
            {
                _EtiketYazdirma = TeldaRia.Tools.getbool(_EtiketYazdir.sonuc);
            }
            if (_EtiketYazdirma)
            {
                btnTekrarYazdir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            if (_BastaMiktarParametre != null)
            {
                BastaMiktar = TeldaRia.Tools.getbool(_BastaMiktarParametre.sonuc);
            }
            Parametre _Stokkontrol = _prmStoklar.Find(x => x.parametreno == Parameters.StokHareketKontrol);
            if (_Stokkontrol != null)
            {
                StokKontrol = TeldaRia.Tools.getbool(_Stokkontrol.sonuc);
            }
        }

        /// <summary>
        /// Returns the EAN-13 check digit for a 12-digit body and throws ArgumentException for any
        /// other length or a non-digit character. Example: 400638133393 gives 4+0+3+1+3+9 = 20 at
        /// the even indexes and (0+6+8+3+3+3)×3 = 69 at the odd ones. The sum is 89 and the
        /// remainder 9, so the digit is 10 - 9 = 1.
        /// </summary>
        public static int CalculateCheckDigit(string barcode12)
        {
            // Barkod uzunluğu her zaman 12 haneli olmalı
            if (barcode12.Length != 12 || !barcode12.All(char.IsDigit))
                throw new ArgumentException("Barkod 12 haneli olmalı");

            // EAN-13 kontrol hesaplama algoritması
            int sum = 0;
            for (int i = 0; i < barcode12.Length; i++)
            {
                int digit = int.Parse(barcode12[i].ToString());
                // Weights run 1,3,1,3 from the left, with index 0 weighted 1.
                int multiplier = (i % 2 == 0) ? 1 : 3;
                sum += digit * multiplier;
            }

            // En yakın onluk basamağa yuvarlama
            int remainder = sum % 10;
            // A remainder of 0 must give 0 rather than 10, so the result always stays a single
            // digit from 0 to 9.
            return remainder == 0 ? 0 : 10 - remainder;
        }
        /// <summary>
        /// Uses neither sender nor e, which lets RefreshGridView call it directly with nulls to
        /// rebuild the detail grid.
        /// </summary>
        private void gridViewOzet_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowDetails();
        }

        private void ShowDetails()
        {
            // A negative handle means no data row is focused, for example when the summary list is
            // empty, and the detail grid then keeps its current source.
            if (gridViewOzet.FocusedRowHandle < 0)
                return;

            // Seçili grubu bul
            var selectedGroup = (Ozet)gridViewOzet.GetFocusedRow();
            _ds = new List<MarketPlaceOrderOrtakBarkod>();
            // The shared _ds field now refers to the group's own Detay list. Ticks made in the
            // detail grid therefore reach that group's objects, and later RefreshGridView calls
            // rebind to this list.
            _ds = selectedGroup.Detay;

            gridControlOzet.DataSource = _dsOzet;
            gridViewOzet.BestFitColumns();
            // Detay alt satırlarını aç
            gridControlMarketOrder.DataSource = _ds;
            gridViewMarketOrder.BestFitColumns();
        }
        private void btnHepsi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits any cell still being edited before the loop writes to the same column.
            gridViewMarketOrder.PostEditor();
            // Walks the view's row handles from 0 to RowCount-1, so only rows the view currently
            // lists are changed.
            for (int i = 0; i < gridViewMarketOrder.RowCount; i++)
            {
                gridViewMarketOrder.SetRowCellValue(i, "sec", true);
            }

            // Passes the form's own fields, so every grid and label is rebuilt from the lists the
            // ticks were written into.
            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
        }

        private void btnHicBiri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewMarketOrder.PostEditor();
            for (int i = 0; i < gridViewMarketOrder.RowCount; i++)
            {
                gridViewMarketOrder.SetRowCellValue(i, "sec", false);
            }
            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
        }

        private void btnTersi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewMarketOrder.PostEditor();
            for (int i = 0; i < gridViewMarketOrder.RowCount; i++)
            {
                // Flips each row's current tick, reading it through getbool before negating it.
                gridViewMarketOrder.SetRowCellValue(i, "sec", !TeldaRia.Tools.getbool(gridViewMarketOrder.GetRowCellValue(i, "sec")));
            }
            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
        }

        /// <summary>
        /// Rebinds each grid to the given lists, which callers pass straight from the same-named
        /// fields that these parameters hide. The steps run in order: rebind and format, restore
        /// the two saved focus positions, refresh the labels, then load saved layouts.
        /// </summary>
        private void RefreshGridView(
                  List<MarketPlaceOrderOrtakBarkod> _ds,
                  List<Ozet> _dsOzet,
                  List<MarketPlaceOrderOrtakBarkodCoklu> _dsCoklu,
                  List<MarketPlaceOrderOrtakBarkod> _dsCokluSatir,
                  List<MarketPlaceOrderOrtakBarkod> _dsGecikenler,
                  List<Ozet> _dsCokluOzet,
                  List<MarketPlaceOrderOrtakBarkod> _dsCokluOzetSatir)
        {
            // Focus is saved first because resetting DataSource below moves it; the handles are
            // put back after every grid is rebound.
            int _focusOzet = gridViewOzet.FocusedRowHandle;
            int _focusCoklu = gridView1.FocusedRowHandle;
            // Setting null first makes the next assignment a real change even when the same list
            // object is already bound.
            gridControlMarketOrder.DataSource = null;
            gridControlMarketOrder.DataSource = _ds;
            gridViewMarketOrder.RefreshData();
            gridViewMarketOrder.BestFitColumns();
            for (int i = 0; i < gridViewMarketOrder.Columns.Count; i++)
            {
                // Columns are matched by control Name, so renaming a column in the designer drops
                // this format and its row-count summary without any error.
                if (gridViewMarketOrder.Columns[i].Name == "colMerchantSku")
                {
                    gridViewMarketOrder.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewMarketOrder.Columns[i].DisplayFormat.FormatString = "N2";

                    gridViewMarketOrder.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridViewMarketOrder.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }

            gridControlGecikenler.DataSource = null;
            gridControlGecikenler.DataSource = _dsGecikenler;
            gridViewGecikenler.RefreshData();
            gridViewGecikenler.BestFitColumns();

            gridControlCokluSatir.DataSource = null;
            gridControlCokluSatir.DataSource = _dsCokluSatir;
            gridViewCokluSatir.RefreshData();
            gridViewCokluSatir.BestFitColumns();
            for (int i = 0; i < gridViewCokluSatir.Columns.Count; i++)
            {
                if (gridViewCokluSatir.Columns[i].Name == "colMerchantSku")
                {
                    gridViewCokluSatir.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewCokluSatir.Columns[i].DisplayFormat.FormatString = "N2";

                    gridViewCokluSatir.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridViewCokluSatir.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";

                }
            }
            gridControl2.DataSource = null;
            gridControl2.DataSource = _dsCokluOzetSatir;
            gridView2.RefreshData();
            gridView2.BestFitColumns();
            for (int i = 0; i < gridView2.Columns.Count; i++)
            {
                if (gridView2.Columns[i].Name == "colMerchantSku")
                {
                    gridView2.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridView2.Columns[i].DisplayFormat.FormatString = "N2";

                    gridView2.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridView2.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";

                }
            }
            gridControlCoklu.DataSource = null;
            gridControlCoklu.DataSource = _dsCoklu;
            gridViewCoklu.RefreshData();
            gridViewCoklu.BestFitColumns();
            for (int i = 0; i < gridViewCoklu.Columns.Count; i++)
            {
                if (gridViewCoklu.Columns[i].Name == "colOrderNumber")
                {
                    gridViewCoklu.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewCoklu.Columns[i].DisplayFormat.FormatString = "N2";

                    gridViewCoklu.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridViewCoklu.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";

                }
            }
            gridControl1.DataSource = null;
            gridControl1.DataSource = _dsCokluOzet;
            gridView1.RefreshData();
            gridView1.BestFitColumns();

            gridControlOzet.DataSource = null;
            gridControlOzet.DataSource = _dsOzet;
            gridViewOzet.RefreshData();
            gridViewOzet.BestFitColumns();
            for (int i = 0; i < gridViewOzet.Columns.Count; i++)
            {
                if (gridViewOzet.Columns[i].Name == "colStok")
                {
                    gridViewOzet.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewOzet.Columns[i].DisplayFormat.FormatString = "N2";

                    gridViewOzet.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridViewOzet.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                else if (gridViewOzet.Columns[i].Name == "colSatir")
                {
                    // The summary rows are sorted by colSatir descending, so row handles follow
                    // that order.
                    gridViewOzet.Columns[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending; // Azalan sıralama
                    gridViewOzet.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewOzet.Columns[i].DisplayFormat.FormatString = "N2";

                    // Unlike the count summaries elsewhere, the colSatir footer shows the total of
                    // its values.
                    gridViewOzet.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewOzet.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }
            gridViewOzet.RefreshData();
            // Focus is restored by handle, not by record, so if the list shrank or reordered, a
            // different group or none may end up focused.
            gridViewOzet.FocusedRowHandle = _focusOzet;
            // Called by hand so the detail grid is rebound to the focused group's Detay list even
            // when the focus did not actually change.
            gridViewOzet_FocusedRowChanged(null, null);
            gridView1.FocusedRowHandle = _focusCoklu;
            gridView1_FocusedRowChanged(null, null);

            // Customers are counted as distinct PackageNumber values and products as the summed
            // Quantity; an empty list shows 0 for both.
            lblcoklumusteri.Text = TeldaRia.Tools.getstring(TeldaRia.Tools.Tamsayi(_dsCokluSatir.GroupBy(x => x.PackageNumber).Count()));
            lblcokluurun.Text = TeldaRia.Tools.getstring(TeldaRia.Tools.Tamsayi(_dsCokluSatir.Sum(x => x.Quantity)));
            lblgecikenmusteri.Text = TeldaRia.Tools.getstring(TeldaRia.Tools.Tamsayi(_dsGecikenler.GroupBy(x => x.PackageNumber).Count()));
            lblgecikenurun.Text = TeldaRia.Tools.getstring(TeldaRia.Tools.Tamsayi(_dsGecikenler.Sum(x => x.Quantity)));
            // The badge counts delayed rows, not distinct packages, so it can differ from the
            // customer label above.
            badgeSatirSayisi.Properties.Text = _dsGecikenler.Count().ToString();
            // Any failure while building the paths or restoring the layouts is swallowed, which
            // leaves the grids as configured above.
            try
            {
                // The path is the layout folder plus a name built from the fixed prefix 323, the
                // user id and the view name. The layout is restored after the formatting above, so
                // settings stored in the file take effect over it.
                string _LayoutFilePathMarketPlaceOrder = Oturum.o.session.folderpath.LayOutFolder + "\\" + 323.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewMarketOrder.Name + ".xml";
                gridViewMarketOrder.RestoreLayoutFromXml(_LayoutFilePathMarketPlaceOrder);

                string _LayoutFilePathCokluSatir = Oturum.o.session.folderpath.LayOutFolder + "\\" + 323.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewCokluSatir.Name + ".xml";
                gridViewCokluSatir.RestoreLayoutFromXml(_LayoutFilePathCokluSatir);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fetches cargo print rows for the date range, using only the date part of both pickers,
        /// and shows them in the print grid.
        /// </summary>
        private void btnPrintYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exceptions from the call, the JSON parsing or the binding are swallowed, so a
            // failure leaves the print grid unchanged and shows no message.
            try
            {
                // Model'den verileri al
                DefaultReturn _ret = _mdl.PrintCargo(this.dtilkTarih.DateTime.Date, dtSonTarih.DateTime.Date);

                // Hata kontrolü
                if (!_ret.Basarili)
                {
                    // On failure the loading indicator is closed and the form is disabled while
                    // the warning is shown, then enabled again; the print grid keeps its old rows.
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, _ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // The result text is JSON; the same list object is stored in _dsCargo and bound to
                // the print grid.
                _dsCargo = JsonConvert.DeserializeObject<List<CargoPrintList>>(_ret.Sonuc);
                gridControlPrint.DataSource = null;
                gridControlPrint.DataSource = _dsCargo;
                gridViewPrint.RefreshData();
                gridViewPrint.BestFitColumns();

            }
            catch (System.Exception)
            {
            }
        }
    }
}
