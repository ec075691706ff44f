/*
 * Handles ribbon button clicks on a marketplace order form: printing filtered order rows, ticking
 * every row of the print grid, reading tab-separated clipboard lines, loading the stock list
 * returned by _mdl into its grid and exporting that grid. The filtered print walks the rows of
 * gridView1 and marks the detail lines whose cargo name contains the cargo text. For each matching
 * row it focuses the row, then calls the row-change handler and then either the package-info
 * handler or the multi-print handler, all with null arguments. FYazidrma is set true before that
 * loop and reset after it finishes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Reel.Core.Utilities.Results;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Entegrasyon
{
    public partial class frm_323_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        private void btnFilitreliOlanlariYazdirCoklu_ItemClick(object sender, ItemClickEventArgs e)
        {
            FYazidrma = true;
            TYazidrma = false;
            // Clears sec on every detail line of _dsCokluOzet, so only lines matched in this pass
            // count as selected.
            foreach (var nitem in _dsCokluOzet)
            {


                foreach (var item in nitem.Detay)
                    item.sec = false;



            }
            for (int r = 0; r < gridView1.RowCount; r++)
            {
                var rv = (ZallaNix.Entegrasyon.mdl_323_MarketPlaceOrder_OrtakBarkod.Ozet)gridView1.GetRow(r);
                // Case-insensitive containment check; an empty cargo text matches every row.
                if (rv.Cargo.ToUpper().Contains(txtCargo.Text.ToUpper()))
                {
                    string merchantSku = "";
                    int qyt = 0;
                    // With a positive quantity, a line must match both the cargo and the quantity.
                    // Otherwise either one is enough. Example: quantity 2 and cargo "ARAS" select
                    // only ARAS lines with quantity 2.
                    if (TeldaRia.Tools.Tamsayi(clcMiktar.EditValue) > 0)
                    {
                        foreach (var item in rv.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) && x.Quantity == TeldaRia.Tools.getdeci(clcMiktar.Value)))
                        {
                            item.sec = true;
                            merchantSku = item.MerchantSku;
                            qyt = TeldaRia.Tools.Tamsayi(item.Quantity);
                        }
                    }
                    else
                    {
                        foreach (var item in rv.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) || x.Quantity == TeldaRia.Tools.getdeci(clcMiktar.Value)))
                        {
                            item.sec = true;
                            merchantSku = item.MerchantSku;
                            qyt = TeldaRia.Tools.Tamsayi(item.Quantity);

                        }
                    }

                    // Runs the row-change handler for the newly focused row, as if the user had
                    // clicked it, before any printing.
                    gridView1.FocusedRowHandle = r;

                    gridView1_FocusedRowChanged(null, null);

                    // A selected package line with an empty Paket value opens the package-info
                    // handler and returns at once, so the remaining rows are not visited and the
                    // flags are not reset. Otherwise a row with at least one selected line goes to
                    // the multi-print handler.
                    if (rv.Detay.Where(x => x.sec == true && x.PaketMi == true && TeldaRia.Tools.getstring(x.Paket) == "").Count() > 0)
                    {
                        btnPaketBilgisiCoklu_ItemClick(null, null);
                        return;
                    }
                    else if (rv.Detay.Where(x => x.sec == true).Count() > 0)
                    {
                        btnCokluYazdir_ItemClick(null, null);
                    }

                }
            }
            FYazidrma = false;
            TYazidrma = false;

        }

        private void btnYazdirlanlariSec_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits any pending cell edit before the sec values are overwritten.
            gridViewPrint.PostEditor();
            for (int r = 0; r < gridViewPrint.RowCount; r++)
            {
                gridViewPrint.SetRowCellValue(r, "sec", true);

            }
            gridViewPrint.RefreshData();

        }

        private void btnFarkliDepodanGönder_ItemClick(object sender, ItemClickEventArgs e)
        {
            MemoEdit m = new MemoEdit();
            m.Text = Clipboard.GetText();
            // Reads the clipboard line by line through a MemoEdit, skipping empty lines and
            // splitting each line on tab characters.
            foreach (string l in m.Lines)
            {
                string a = l;
                if (System.String.IsNullOrEmpty(a)) continue;
                string[] array = a.Split('\t');
            }


        }

        private void btnCikisYapacakStoklar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                IDataResult<List<ZallaNix.Entegrasyon.mdl_323_MarketPlaceOrder_OrtakBarkod.StokCikisYapcaklar>>
d = _mdl.CikisYapacakStoklar();

                // On a failed result the message is shown as a warning and the grid keeps its
                // previous data.
                if (!d.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, d.Message);
                    return;
                }

                _dsCikisYapacakStok = d.Data;
                // Clearing DataSource first makes the grid rebind even when the same list instance
                // is assigned again.
                gridControlCikisYapılacakStoklar.DataSource = null;
                gridControlCikisYapılacakStoklar.DataSource = _dsCikisYapacakStok;
                gridViewlCikisYapılacakStoklar.RefreshData();
                gridViewlCikisYapılacakStoklar.BestFitColumns();
            }
            catch (Exception)
            {

            }

        }

        private void btnCikisYapacaklarExceleAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            _tl.ExportToXLSX(this, gridViewlCikisYapılacakStoklar);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
