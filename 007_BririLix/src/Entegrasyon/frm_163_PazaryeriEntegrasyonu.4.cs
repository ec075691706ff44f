/*
 * Handles the ribbon buttons that list, transfer and send marketplace data for n11, Pazarama and
 * IdeaSoft, with the grid bound to grdsrc and viewed through vwsrc as the shared state between
 * them. Listing handlers call an mdl method, deserialize the JSON in v.Sonuc into a typed list and
 * bind it to grdsrc, or show v.Sonuc as an error when v.Basarili is false. Transfer and send
 * handlers read that same list back from grdsrc.DataSource, keep the rows whose sec flag is set
 * and pass them to mdl. They therefore depend on a listing of the matching row type having run
 * first. Most handlers wrap their work between SharedForms.Loading.Show and Close.
 */
using Utilities = TeldaRia.Utilities;
using ZallaNix.Entegrasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Entegrasyon
{
    public partial class frm_163_PazarYeriEntegrasyonu : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// n11 Siparişleri aktarılıyor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnN11SiparisAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Every exit path below closes the loading overlay, including the early return when
            // the user cancels.
            SharedForms.Loading.Show(Utilities.Oturum.o, this);
            // Commits any cell edit still open, so a checkbox the user just ticked is in the bound
            // list before the filters below read sec.
            vwsrc.PostEditor();
            // The cast only works when an order listing has bound a List<SiparisListesi>. If the
            // grid holds another row type, the cast throws, and this handler has no catch.
            List<mdl_163_PazaryeriEntegrasyon.SiparisListesi> _list = (List<mdl_163_PazaryeriEntegrasyon.SiparisListesi>)grdsrc.DataSource;

            // Order numbers that have at least one selected row not yet transferred.
            List<string> slist = _list.Where(x => x.sec == true && x.aktarildi == false).Select(x => x.siparisNo).ToList();
            // Finds rows that belong to those orders but are left unselected. Example: order A has
            // rows 1 and 2 and only row 1 is ticked, so slist is {A} and this list holds row 2,
            // which triggers the prompt.
            List<mdl_163_PazaryeriEntegrasyon.SiparisListesi> sipSatirListesi = _list.Where(x => x.sec == false && x.aktarildi == false && slist.Contains(x.siparisNo)).ToList();
            if (sipSatirListesi.Count > 0)
            {
                // Only the first partially selected order number is shown. Cancel stops before
                // anything is sent. OK goes on and transfers only the ticked rows, leaving the
                // unticked rows of that order behind.
                if (tl.MesajGoster("Dikkat", "Secilen Siparişin Seçilmeyen Satırı var Devam Etmek İstermisiniz " + Environment.NewLine + sipSatirListesi[0].siparisNo, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    SharedForms.Loading.Close();
                    return;
                }
            }
            // The selection filter is evaluated again here. With no ticked, untransferred row the
            // user gets the "nothing to transfer" error instead.
            if (_list.Where(x => x.sec == true && x.aktarildi == false).ToList().Count() > 0)
            {
                // The Pazarama transfer handler calls the same method with 13 instead of 2 as the
                // second argument and the same 0 as the third.
                var v = mdl.siparisaktar(_list.Where(x => x.sec == true && x.aktarildi == false).ToList(), 2, 0);
                if (v.Basarili)
                {
                    tl.MesajGoster(this.Text, "İşlem Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reloads the grid by calling the n11 listing click handler directly, with
                    // null sender and event args.
                    btnN11Listele_ItemClick(null, null);
                }
                else
                {

                    tl.MesajGoster(this.Text, v.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // On failure the grid is emptied, so the user has to list again before another
                    // transfer.
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
            }
            else
            {
                tl.MesajGoster(this.Text, "Aktarilacak Seçim Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            SharedForms.Loading.Close();
        }
        /// <summary>
        /// n11 Ürün listeleri
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnn11urunlistesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Utilities.Oturum.o, this);
            // The grid is cleared before the call, so a failed call leaves it empty.
            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();

            var v = mdl.n11urunlistesi();
            if (v.Basarili)
            {
                // On success the grid is cleared again and nothing is bound, so v.Sonuc is only
                // used for the error message.
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                vwsrc.RefreshData();
            }
            else
            {
                tl.MesajGoster(Text, v.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }
        /// <summary>
        /// n11 stok fiyat bilgisi gönderim için listeleme
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStokFiyatBilgisiListeleN11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike most handlers here, this one shows no loading overlay. On success v.Sonuc
            // holds a JSON array of fiyatstokliste rows.
            var v = mdl.N11stokfiyatgonderimlistesi(false);
            if (v.Basarili)
            {
                grdsrc.DataSource = null;
                // Clearing the columns before rebinding lets the view build columns for the new
                // row type instead of keeping those of the previous list.
                vwsrc.Columns.Clear();
                List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste> _list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste>>(v.Sonuc);
                grdsrc.DataSource = _list;
                vwsrc.RefreshData();
            }
            else
            {
                tl.MesajGoster(Text, v.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// n11 stok fiyat bilgisi gönderir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStokBilgisiGonderN11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Utilities.Oturum.o, this);
            try
            {
                // Needs a stock/price list from the n11 stock listing. Another row type makes the
                // cast throw, and a null data source makes Where throw; both land in the catch
                // below.
                List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste> _list = (List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste>)grdsrc.DataSource;
                // Only rows with sec set are sent. On success the grid is emptied and no message
                // is shown.
                var v = mdl.N11stokgonder((_list.Where(x => x.sec == true).ToList()));
                if (v.Basarili)
                {
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
                else
                {
                    tl.MesajGoster(Text, v.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // The exception's details are not shown, only a generic prompt to check the
                // operations.
                tl.MesajGoster(Text, "İşlemleri kontrol ediniz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }
        /// <summary>
        /// Runs the same steps as the n11 stock send handler above: the same cast, the same
        /// N11stokgonder call on the selected rows and the same result handling.
        /// </summary>
        private void btnN11FaturaLinkiGonderme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Utilities.Oturum.o, this);
            try
            {
                List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste> _list = (List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste>)grdsrc.DataSource;
                var v = mdl.N11stokgonder((_list.Where(x => x.sec == true).ToList()));
                if (v.Basarili)
                {
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
                else
                {
                    tl.MesajGoster(Text, v.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                tl.MesajGoster(Text, "İşlemleri kontrol ediniz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }
        /// <summary>
        /// pazarama siparişleri listeleniyor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPazaramaSiparisListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Utilities.Oturum.o,this);
            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();
            // Both pickers are cut to .Date, so the time of day is dropped from each end of the
            // range.
            var v = mdl.PazaramaSiparislistesi(dtilktarih.DateTime.Date, dtsontarih.DateTime.Date, false);
            if (v.Basarili)
            {
                List<mdl_163_PazaryeriEntegrasyon.SiparisListesi> _list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<mdl_163_PazaryeriEntegrasyon.SiparisListesi>>(v.Sonuc);
                grdsrc.DataSource = _list;
                vwsrc.RefreshData();
                // The sipid column exists only after binding, when the view has generated columns
                // from the row type, so it has to be hidden after RefreshData.
                vwsrc.Columns["sipid"].Visible = false;

            }
            else
            {
                tl.MesajGoster(Text, v.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }
        /// <summary>
        /// pazarama siparişi aktarma
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPazaramaSiparisAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Utilities.Oturum.o, this);
            vwsrc.PostEditor();
            // Same precondition as the n11 transfer: the grid must hold a List<SiparisListesi>,
            // and there is no catch around the cast.
            List<mdl_163_PazaryeriEntegrasyon.SiparisListesi> _list = (List<mdl_163_PazaryeriEntegrasyon.SiparisListesi>)grdsrc.DataSource;

            List<string> slist = _list.Where(x => x.sec == true && x.aktarildi == false).Select(x => x.siparisNo).ToList();
            List<mdl_163_PazaryeriEntegrasyon.SiparisListesi> sipSatirListesi = _list.Where(x => x.sec == false && x.aktarildi == false && slist.Contains(x.siparisNo)).ToList();
            if (sipSatirListesi.Count > 0)
            {
                // Same partial-order check as the n11 transfer. Cancel closes the overlay and
                // returns before any transfer.
                if (tl.MesajGoster("Dikkat", "Secilen Siparişin Seçilmeyen Satırı var Devam Etmek İstermisiniz " + Environment.NewLine + sipSatirListesi[0].siparisNo, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    SharedForms.Loading.Close();
                    return;
                }
            }
            if (_list.Where(x => x.sec == true && x.aktarildi == false).ToList().Count() > 0)
            {
                // Identical to the n11 transfer except for 13 as the second argument.
                var v = mdl.siparisaktar(_list.Where(x => x.sec == true && x.aktarildi == false).ToList(), 13, 0);
                if (v.Basarili)
                {
                    tl.MesajGoster(Text, "İşlem Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // On success the Pazarama order listing above is rerun to refresh the grid.
                    btnPazaramaSiparisListele_ItemClick(null, null);
                }
                else
                {
                    tl.MesajGoster(Text, v.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
            }
            else
            {
                tl.MesajGoster(this.Text, "Aktarilacak Seçim Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }
        /// <summary>
        /// pazarama stok fiyat bilgisi gönderim için listeme
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStokFiyatBilgisiListelePazarama_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Follows the n11 stock listing: no overlay, JSON from v.Sonuc deserialized into
            // fiyatstokliste rows.
            var v = mdl.Pazaramastokfiyatgonderimlistesi(false);
            if (v.Basarili)
            {
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste> _list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste>>(v.Sonuc);
                grdsrc.DataSource = _list;
                vwsrc.RefreshData();
            }
            else
            {
                tl.MesajGoster(Text, v.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// pazarama ürün listesi getir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btntpazaramaurunlistesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Utilities.Oturum.o, this);
            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();
            var v = mdl.pazamaraurunlistesi();
            if (v.Basarili)
            {
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                // Binds Pazarama Product DTOs rather than fiyatstokliste rows, so the stock send
                // handler's cast fails on this grid content.
                grdsrc.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Reel.Infrastructure.MarketPlaces.Dtos.Pazarama.Product>>(v.Sonuc);
                vwsrc.RefreshData();
            }
            else
            {
                tl.MesajGoster(Text, v.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }
        private void btnStokFiyatBilgisiGonderPazarama_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        private void btnStokBilgisiGonderPazarama_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Utilities.Oturum.o, this);
            try
            {
                // Commits a pending cell edit so freshly ticked sec values are included in the
                // filter below.
                vwsrc.PostEditor();
                List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste> _list = (List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste>)grdsrc.DataSource;
                // Only selected rows are sent. A cast or null failure is caught and reported with
                // the generic message.
                var v = mdl.Pazaramastokgonder(_list.Where(x => x.sec == true).ToList());
                if (v.Basarili)
                {
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
                else
                {
                    tl.MesajGoster(Text, v.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                tl.MesajGoster(Text, "İşlemleri kontrol ediniz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }
        /// <summary>
        /// IdeaSoft siparişler listeleniyor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnIdeaSoftSiparisListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Utilities.Oturum.o, this);
            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();
            // IdeaSoft orders are listed over the same date-only range as the Pazarama listing,
            // also with false as the third argument.
            var v = mdl.IdeasoftSiparislistesi(dtilktarih.DateTime.Date, dtsontarih.DateTime.Date, false);
            if (v.Basarili)
            {
                List<mdl_163_PazaryeriEntegrasyon.SiparisListesi> _list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<mdl_163_PazaryeriEntegrasyon.SiparisListesi>>(v.Sonuc);
                grdsrc.DataSource = _list;
                vwsrc.RefreshData();
                // As in the Pazarama listing, sipid is hidden only after the columns have been
                // generated by binding.
                vwsrc.Columns["sipid"].Visible = false;

            }
            else
            {
                tl.MesajGoster(Text, v.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }
    }
}
