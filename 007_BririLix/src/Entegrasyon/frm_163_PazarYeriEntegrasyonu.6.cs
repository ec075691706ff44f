/*
 * Ribbon button handlers for marketplace integration, all sharing one grid (grdsrc with view
 * vwsrc) as both display and input. Listing handlers clear the grid, call a method on mdl,
 * deserialize the JSON text returned in ret.Sonuc into a DTO list and bind it. Send and transfer
 * handlers then cast grdsrc.DataSource back to that list type, keep only rows whose sec flag is
 * ticked, pass them to mdl and clear or reload the grid. A send or transfer button therefore only
 * works after the matching listing button has bound a list of the expected type. Failures from mdl
 * are shown with tl.MesajGoster, and most handlers bracket their work with Loading.Show and
 * Loading.Close.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using ReelClassLibrary;
using WelmeVia;
using ZallaNix;
using ZallaNix.Entegrasyon;
using JalmeRia;
using DalleDex;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Reel.Infrastructure.MarketPlaces.Dtos.IdeaSoft;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using BririLix.SharedForms;
using Reel.Infrastructure.MarketPlaces.Dtos.Shopify;
using Reel.Infrastructure.MarketPlaces.Dtos.Koctas;
using static ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon;
using static ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok;

namespace BririLix.Entegrasyon
{
    public partial class frm_163_PazarYeriEntegrasyonu : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Sends stock for the ticked rows of a list bound by a stock/price listing. If the grid is
        /// empty or holds another type, the cast or Where throws and the catch below reports it.
        /// </summary>
        private void btnStokBilgisiGonderBeymen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Loading.Show(Utilities.Oturum.o, this);
            try
            {
                // Commits any in-cell edit still open, so a checkbox the user just clicked is
                // written into sec before the filter reads it; otherwise the last toggled row
                // could be left out.
                vwsrc.PostEditor();
                var list = (List<fiyatstokliste>)grdsrc.DataSource;

                // Only rows with sec set are sent; unticked rows are not passed to mdl at all.
                var ret = mdl.Beymenstokgonder(list.Where(x => x.sec).ToList());
                if (ret.Basarili == true)
                {
                    // On success the grid is emptied rather than reloaded, so the user must list
                    // again to see current data.
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
                else
                {
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                // Every exception is turned into the same fixed message; the exception itself is
                // not shown.
                tl.MesajGoster(this.Text, "İşlemleri kontrol ediniz" , MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            // Closing after the try/catch means the overlay is closed both on success and on a
            // caught exception.
            BririLix.SharedForms.Loading.Close();
        }

        /// <summary>
        /// Transfers ticked Ticimax orders; one order number can span several grid rows, and rows
        /// already transferred (aktarildi) are ignored.
        /// </summary>
        private void btnTicimaxSiparisAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
            vwsrc.PostEditor();
            var list = (List<SiparisListesi>)grdsrc.DataSource;
            // Order numbers that have at least one ticked, not yet transferred row.
            var slist = list.Where(x => x.sec && x.aktarildi == false).Select(x => x.siparisNo).ToList();
            // Unticked, untransferred rows belonging to those same orders. Example: order 1001 has
            // rows A (ticked) and B (not ticked), so slist is [1001] and ssslist is [B], which
            // triggers the warning below.
            var ssslist = list.Where(x => x.sec == false && x.aktarildi == false && slist.Contains(x.siparisNo)).ToList();
            if (ssslist.Count > 0)
            {
                // Only the first partly selected order number is shown. Cancel aborts, and the
                // overlay must be closed here because the method returns early.
                if (tl.MesajGoster("Dikkat", "Secilen Siparişin Seçilmeyen Satırı var Devam Etmek İstermisiniz " + Environment.NewLine + ssslist[0].siparisNo, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    BririLix.SharedForms.Loading.Close();
                    return;
                }
            }

            // Guards against calling mdl with an empty selection; the same filter is rebuilt for
            // the actual call.
            if (list.Where(x => x.sec && x.aktarildi == false).ToList().Count() > 0)
            {
                // The Koctas transfer handler passes 16 in the second position where this one
                // passes 17; both pass 0 as the third argument.
                var ret = mdl.siparisaktar(list.Where(x => x.sec && x.aktarildi == false).ToList(), 17, 0);
                if (ret.Basarili == true)
                {
                    tl.MesajGoster(this.Text, "İşlem Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reloads the order list by invoking the listing handler directly with null
                    // arguments; it opens and closes its own overlay before this method's Close
                    // runs.
                    btnTicimaxSiparisListele_ItemClick(null, null);
                }
                else
                {
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // On a failed transfer the grid is cleared, so the selection is lost and the
                    // list has to be fetched again.
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
            }
            else
            {
                tl.MesajGoster(this.Text, "Aktarilacak Seçim Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            BririLix.SharedForms.Loading.Close();
        }

        private void btnIdeaSoftTumunusec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Lists Ticimax stock and price rows as fiyatstokliste, the type
        /// btnStokBilgisiGonderTicimax casts the grid back to. No loading overlay is shown here.
        /// </summary>
        private void btnStokFiyatBilgisiListeleTicimax_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ret = mdl.Ticimaxstokfiyatgonderimlistesi(false);
            if (ret.Basarili)
            {
                grdsrc.DataSource = null;
                // Clearing columns before rebinding lets the view build columns from the new DTO
                // type instead of keeping those of the previous list.
                vwsrc.Columns.Clear();
                grdsrc.DataSource = JsonConvert.DeserializeObject<List<fiyatstokliste>>(ret.Sonuc); ;                               
                vwsrc.RefreshData();

            }
            else
            {
                tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same flow as the Beymen stock send, but the ticked rows go to Ticimaxstokgonder.
        /// </summary>
        private void btnStokBilgisiGonderTicimax_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Loading.Show(Utilities.Oturum.o, this);
            try
            {
                vwsrc.PostEditor();
                var list = (List<fiyatstokliste>)grdsrc.DataSource;

                var ret = mdl.Ticimaxstokgonder(list.Where(x => x.sec).ToList());
                if (ret.Basarili == true)
                {
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
                else
                {
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                tl.MesajGoster(this.Text, "İşlemleri kontrol ediniz", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            BririLix.SharedForms.Loading.Close();
        }
        
        /// <summary>
        /// The grid is cleared before the call, so a failed request leaves it empty instead of
        /// showing rows from an earlier list.
        /// </summary>
        private void btnticimaxurunlistesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();
            var ret = mdl.ticimaxurunlistesi();
            if (ret.Basarili)
            {
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                // Binds Ticimax products as GetAllProductReponse; no send handler here reads this
                // type back.
                grdsrc.DataSource = JsonConvert.DeserializeObject<List<GetAllProductReponse>>(ret.Sonuc); ;
                vwsrc.RefreshData();

            }
            else
            {
                tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            BririLix.SharedForms.Loading.Close();
        }

        private void btnStokFiyatBilgisiGonderTicimax_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Lists Koctas orders between the two date pickers; .Date drops the time part so only
        /// calendar dates are passed.
        /// </summary>
        private void btnKoctasSiparisListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();
            var ret = mdl.KoctasSiparislistesi(dtilktarih.DateTime.Date, dtsontarih.DateTime.Date,false);
            if (ret.Basarili)
            {
                // The result is a SiparisListesi list, the shape btnKoctasSiparisAktar_ItemClick
                // expects when it reads the grid back.
                var grid = JsonConvert.DeserializeObject<List<SiparisListesi>>(ret.Sonuc); ;
                grdsrc.DataSource = grid;
                vwsrc.RefreshData();
                // Columns are generated from the bound type's properties, so sipid exists by this
                // point; hiding it only affects display and the value stays in each row.
                vwsrc.Columns["sipid"].Visible = false;
            }
            else
            {
                tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            BririLix.SharedForms.Loading.Close();
        }

        /// <summary>
        /// Mirrors the Ticimax order transfer: same partial-selection warning and empty-selection
        /// check, but passes 16 to siparisaktar.
        /// </summary>
        private void btnKoctasSiparisAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
            vwsrc.PostEditor();
            var list = (List<SiparisListesi>)grdsrc.DataSource;
            // Order numbers with at least one ticked, untransferred row.
            var slist = list.Where(x => x.sec && x.aktarildi == false).Select(x => x.siparisNo).ToList();
            // Unticked, untransferred rows sharing those order numbers; any such row prompts the
            // user before transfer.
            var ssslist = list.Where(x => x.sec == false && x.aktarildi == false && slist.Contains(x.siparisNo)).ToList();
            if (ssslist.Count>0)
            {
                if (tl.MesajGoster("Dikkat", "Secilen Siparişin Seçilmeyen Satırı var Devam Etmek İstermisiniz " + Environment.NewLine + ssslist[0].siparisNo, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    BririLix.SharedForms.Loading.Close();
                    return;
                }
            }

            if (list.Where(x => x.sec && x.aktarildi == false).ToList().Count() > 0)
            {
                // Sends only ticked, untransferred rows; rows left unticked after confirming the
                // warning are not sent.
                var ret = mdl.siparisaktar(list.Where(x => x.sec && x.aktarildi == false).ToList(),16, 0);
                if (ret.Basarili == true)
                {
                    tl.MesajGoster(this.Text, "İşlem Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Refreshes the Koctas order list so transferred orders show their new state.
                    btnKoctasSiparisListele_ItemClick(null, null);
                }
                else
                {
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
            }
            else
            {
                tl.MesajGoster(this.Text, "Aktarilacak Seçim Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            BririLix.SharedForms.Loading.Close();
        }

        /// <summary>
        /// Lists HepsiBurada packages for the chosen date range, bound as SiparisListesi like the
        /// order lists, with sipid hidden the same way.
        /// </summary>
        private void btnBozulanPaketlerHepsiBurada_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();
            var ret = mdl.HepsiBuradaBozulanPaketlistesi(dtilktarih.DateTime.Date, dtsontarih.DateTime.Date, false);
            if (ret.Basarili)
            {
                var grid = JsonConvert.DeserializeObject<List<SiparisListesi>>(ret.Sonuc); ;
                grdsrc.DataSource = grid;
                vwsrc.RefreshData();
                vwsrc.Columns["sipid"].Visible = false;
            }
            else
            {
                tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            BririLix.SharedForms.Loading.Close();
        }

        /// <summary>
        /// Lists Koctas products; the fully qualified Product type selects the Koctas DTO among the
        /// imported namespaces.
        /// </summary>
        private void btnKoctasUrunListesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();
            var ret = mdl.Koctasurunlistesi();
            if (ret.Basarili)
            {
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                grdsrc.DataSource = JsonConvert.DeserializeObject<List<Reel.Infrastructure.MarketPlaces.Dtos.Koctas.Product>>(ret.Sonuc); ;
                vwsrc.RefreshData();

            }
            else
            {
                tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            BririLix.SharedForms.Loading.Close();
        }
        
        /// <summary>
        /// Lists Koctas stock and price rows for btnStokBilgisiGonderKoctas_ItemClick to send; like
        /// the Ticimax listing it shows no overlay.
        /// </summary>
        private void btnStokFiyatBilgisiListeleKoctas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ret = mdl.koctasstokfiyatgonderimlistesi(false);
            if (ret.Basarili)
            {
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                grdsrc.DataSource = JsonConvert.DeserializeObject<List<fiyatstokliste>>(ret.Sonuc); ;
                vwsrc.RefreshData();

            }
            else
            {
                tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnStokFiyatBilgisiGonderKoctas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Sends the ticked rows to Koctasstokgonder; requires a fiyatstokliste list in the grid,
        /// otherwise the catch reports a generic error.
        /// </summary>
        private void btnStokBilgisiGonderKoctas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Loading.Show(Utilities.Oturum.o, this);
            try
            {
                vwsrc.PostEditor();
                var list = (List<fiyatstokliste>)grdsrc.DataSource;

                // Rows without sec are filtered out here, so an empty selection still reaches mdl
                // as an empty list.
                var ret = mdl.Koctasstokgonder(list.Where(x => x.sec).ToList());
                if (ret.Basarili == true)
                {
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
                else
                {
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                tl.MesajGoster(this.Text, "İşlemleri kontrol ediniz", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            BririLix.SharedForms.Loading.Close();
        }


        /// <summary>
        /// Lists Shopify orders for the date range into the same SiparisListesi grid layout, hiding
        /// sipid after binding.
        /// </summary>
        private void btnShopifySiparisListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();
            var ret = mdl.ShopifySiparislistesi(dtilktarih.DateTime.Date, dtsontarih.DateTime.Date,false);
            if (ret.Basarili)
            {
                var grid = JsonConvert.DeserializeObject<List<SiparisListesi>>(ret.Sonuc); 
                grdsrc.DataSource = grid;
                vwsrc.RefreshData();
                vwsrc.Columns["sipid"].Visible = false;
            }
            else
            {
                tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            BririLix.SharedForms.Loading.Close();
        }
        
    }
}
