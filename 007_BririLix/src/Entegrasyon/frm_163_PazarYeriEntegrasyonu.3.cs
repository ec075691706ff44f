/*
 * Ribbon-button handlers for a marketplace integration form that all share one grid, grdsrc with
 * view vwsrc. Each handler shows a loading overlay, calls a method on mdl that returns a
 * DefaultReturn, and then either binds the JSON in res.Sonuc to the grid or shows res.Sonuc as an
 * error message. Action handlers read the grid's current data source and cast it to the row type
 * that an earlier listing handler bound. They then filter on the sec tick flag, and sometimes on
 * aktarildi or a status, and send that subset. On success they re-run a listing handler to reload
 * the grid, so the matching list must be loaded before an action is used.
 */
using DevExpress.XtraBars;
using Newtonsoft.Json;
using ZallaNix.Entegrasyon;
using static ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon;
using static ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.trendyol.iadesiparisler;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeldaRia.Utilities;

namespace BririLix.Entegrasyon
{
    public partial class frm_163_PazarYeriEntegrasyonu : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void btntrendyoliadeonayla_ItemClick(object sender, ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            // PostEditor commits a checkbox edit that is still open in the grid, so a tick the
            // user just made is already in the bound list before it is filtered.
            vwsrc.PostEditor();
            try
            {
                // The grid must currently hold iadeDonusGenel rows. If the cast or the call
                // throws, the empty catch below means no message appears and execution goes on to
                // close the overlay.
                List<iadeDonusGenel> l = (List<iadeDonusGenel>)grdsrc.DataSource;
                // Only rows that are both ticked and in status WaitingInAction are sent. For
                // example, three ticked rows of which one is WaitingInAction send a list of one.
                // If none match, nothing is sent and no message appears.
                if (l.Where(x => x.sec && x.claimItemStatusname == "WaitingInAction").Count() > 0)
                {
                    DefaultReturn res = mdl.trendyoliadeonayla(l.Where(x => x.sec && x.claimItemStatusname == "WaitingInAction").ToList());
                    if (res.Basarili)
                    {
                        tl.MesajGoster(this.Text, "İşlem Tamamlandı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Re-runs btntrndyoliptalsiparisler_ItemClick with null arguments to
                        // reload the grid after the approval call.
                        btntrndyoliptalsiparisler_ItemClick(null, null);
                    }
                    else
                        tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
            }
            // This sits after the try/catch, so the overlay closes whether the call succeeded,
            // failed or threw.
            SharedForms.Loading.Close();
        }

        private void btntrndyolmuhasebe_ItemClick(object sender, ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            // The picker values are passed with their time of day, unlike the listing handlers
            // below that pass .Date. The false flag is passed through unchanged.
            DefaultReturn res = mdl.muhasebeKayıtlari(dtilktarih.DateTime, dtsontarih.DateTime, false);
            if (res.Basarili)
            {
                // Unbinding and clearing the columns before rebinding lets the grid build columns
                // for the new row type instead of keeping those of the previous list.
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.trendyol.muhasebe.Content> l = JsonConvert.DeserializeObject<List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.trendyol.muhasebe.Content>>(res.Sonuc);
                grdsrc.DataSource = l;
                vwsrc.RefreshData();
                vwsrc.BestFitColumns();
            }
            else
                tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            SharedForms.Loading.Close();
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void btnTrendyolIslemeAlindi_ItemClick(object sender, ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            // When trendyolaktarabilir is false the handler only shows and closes the overlay,
            // with no message.
            if (trendyolaktarabilir)
            {
                vwsrc.PostEditor();
                List<SiparisListesi> l = (List<SiparisListesi>)grdsrc.DataSource;
                // This check counts any ticked row, but the list sent next also requires
                // aktarildi. With two ticked rows of which one is aktarildi, one row is sent.
                // Ticked rows with none aktarildi pass this check and send an empty list.
                if (l.Where(x => x.sec).ToList().Count() > 0)
                {
                    DefaultReturn res = mdl.trendyoltoplamabildirimi(l.Where(x => x.sec && x.aktarildi).ToList());
                    if (res.Basarili)
                    {
                        tl.MesajGoster("Bilgi", "İşlem Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        // Success reloads the order list through
                        // btnTrendYolYeniSiparisListele_ItemClick with null arguments.
                        btnTrendYolYeniSiparisListele_ItemClick(null, null);
                    }
                    else
                        tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else tl.MesajGoster(this.Text, "Aktarilacak Seçim Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            SharedForms.Loading.Close();
        }

        /// <summary>
        /// Uses the same trendyolaktarabilir gate, sec/aktarildi filtering and reload as
        /// btnTrendyolIslemeAlindi_ItemClick; only the module call differs.
        /// </summary>
        private void btnTrendyolFaturaBildirimi_ItemClick(object sender, ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            if (trendyolaktarabilir)
            {
                vwsrc.PostEditor();
                List<SiparisListesi> l = (List<SiparisListesi>)grdsrc.DataSource;
                if (l.Where(x => x.sec).ToList().Count() > 0)
                {
                    DefaultReturn res = mdl.trendyolfaturabildirimi(l.Where(x => x.sec && x.aktarildi).ToList());
                    if (res.Basarili)
                    {
                        tl.MesajGoster("Bilgi", "İşlem Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        btnTrendYolYeniSiparisListele_ItemClick(null, null);
                    }
                    else
                        tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else tl.MesajGoster(this.Text, "Aktarilacak Seçim Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            SharedForms.Loading.Close();
        }

        private void btnhepsiburadaurunlistesi_ItemClick(object sender, ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();
            DefaultReturn res = mdl.hepsiburadaurunlistesi();
            // On success the grid is emptied again rather than bound to res.Sonuc, so the result
            // is not displayed. Only a failure produces visible output.
            if (res.Basarili)
            {
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                vwsrc.RefreshData();
            }
            else
                tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);

            SharedForms.Loading.Close();
        }

        private void btnHepsiburadaSecilenleriPaketle_ItemClick(object sender, ItemClickEventArgs e)
        {
            vwsrc.PostEditor();
            // The grid must hold SiparisListesi rows from an order listing.
            List<SiparisListesi> l = (List<SiparisListesi>)grdsrc.DataSource;
            // Collects the order numbers of rows that are both ticked and aktarildi; one order
            // number can appear on several rows.
            List<string> aktsiparis = l.Where(x => x.sec && x.aktarildi).Select(x => x.siparisNo).ToList();

            // Finds aktarildi rows left unticked whose order number is among the ticked ones,
            // meaning an order that is only partly selected. Example: if order A has two rows and
            // only one is ticked, the other lands in kontr and the prompt names A.
            List<SiparisListesi> kontr = l.Where(x => x.sec == false && x.aktarildi == true && aktsiparis.Contains(x.siparisNo)).ToList();
            if (kontr.Count > 0)
            {
                // Only the first partly selected order number is shown, even when several orders
                // are affected.
                var apt = DevExpress.XtraEditors.XtraMessageBox.Show("Secilen Siparişin Seçilmeyen Satırı var Devam Etmek İstermisiniz " + Environment.NewLine + kontr[0].siparisNo, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (apt == System.Windows.Forms.DialogResult.No)
                {
                    // Returning here happens before any overlay is shown, so there is nothing to
                    // close.
                    return;
                }
            }
            if (l.Where(x => x.sec && x.aktarildi).ToList().Count() > 0)
            {
                SharedForms.Loading.Show(Oturum.o, this);
                DefaultReturn res = mdl.HepsiBuradaSiparisiPaketle(l.Where(x => x.sec && x.aktarildi).ToList());
                // The overlay closes straight after the module call, before any message box is
                // shown.
                SharedForms.Loading.Close();
                if (res.Basarili)
                {
                    tl.MesajGoster(this.Text, "İşlem Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    btnHepsiBurdaSiparisListele_ItemClick(null, null);
                }
                else
                {
                    tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // On failure the grid is cleared, so the orders must be listed again before
                    // retrying.
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
            }
            else
                tl.MesajGoster(this.Text, "Paketlenecek Seçim Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void btnHepsiBuradaPaketListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();
            // .Date drops the time of day, so the range is given as whole dates.
            DefaultReturn res = mdl.HepsiburadaPaketlistesi(dtilktarih.DateTime.Date, dtsontarih.DateTime.Date);
            if (res.Basarili)
            {
                List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.Paketler> l = JsonConvert.DeserializeObject<List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.Paketler>>(res.Sonuc);
                grdsrc.DataSource = l;
                vwsrc.RefreshData();
                // Hides the id column generated from the Paketler rows by looking it up by field
                // name.
                vwsrc.Columns["id"].Visible = false;
            }
            else
                tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            SharedForms.Loading.Close();
        }

        private void btnHepsiBuradaFaturaLinkiGonderme_ItemClick(object sender, ItemClickEventArgs e)
        {


        }

        private void btnStokFiyatBilgisi_ItemClick(object sender, ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            try
            {
                // The grid must hold fiyatstokliste rows, as bound by
                // btnStokFiyatBilgisiListeleHepsiburada_ItemClick. A wrong row type or any other
                // exception ends in the catch, which shows one generic message.
                List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste> l = (List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste>)grdsrc.DataSource;
                // Only ticked rows are sent; if none are ticked, an empty list is passed.
                DefaultReturn aktarilanlar = mdl.hepsiburadastokfiyatgonder(l.Where(x => x.sec).ToList());
                if (aktarilanlar.Basarili)
                {
                    // On success the grid is cleared rather than refreshed, so the list must be
                    // loaded again to see the result.
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
                else tl.MesajGoster(this.Text, aktarilanlar.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception)
            {
                tl.MesajGoster(this.Text, "İşlemleri kontrol ediniz", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            SharedForms.Loading.Close();
        }

        private void btnStokFiyatBilgisiListeleHepsiburada_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This handler shows no loading overlay. The false flag is passed through unchanged.
            DefaultReturn d = mdl.hepsiburadastokfiyatgonderimlistesi(false);
            if (d.Basarili)
            {
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                // The returned rows are the fiyatstokliste type that both stock-sending handlers
                // cast the grid to.
                var l = JsonConvert.DeserializeObject<List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste>>(d.Sonuc);
                grdsrc.DataSource = l;
                vwsrc.RefreshData();
            }
            else
                tl.MesajGoster(this.Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Follows btnStokFiyatBilgisi_ItemClick step for step, but calls hepsiburadastokgonder
        /// instead.
        /// </summary>
        private void btnStokBilgisiGonderHepsiburada_ItemClick(object sender, ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            try
            {
                List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste> l = (List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste>)grdsrc.DataSource;
                DefaultReturn aktarilanlar = mdl.hepsiburadastokgonder(l.Where(x => x.sec).ToList());
                if (aktarilanlar.Basarili)
                {
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
                else tl.MesajGoster(this.Text, aktarilanlar.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception)
            {
                tl.MesajGoster(this.Text, "İşlemleri kontrol ediniz", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            SharedForms.Loading.Close();
        }

        private void btnHepsiBuradaIptalSiparisler_ItemClick(object sender, ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();
            DefaultReturn res = mdl.hepsiburadaiptalsiparisler();
            if (res.Basarili)
            {
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                // The response is a wrapper object, and only its items list is bound to the grid.
                List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.siparisiptal.Item> l = JsonConvert.DeserializeObject<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.siparisiptal.RootObject>(res.Sonuc).items;
                grdsrc.DataSource = l;
                vwsrc.RefreshData();
            }
            else
                tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            SharedForms.Loading.Close();
        }

        private void btnHepsiBuradaMusteriTalepler_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btntrendyolurunlistesi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The whole body is inside the try so that an exception still closes the overlay. On
            // that path no message is shown.
            try
            {
                SharedForms.Loading.Show(Oturum.o, this);
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                DefaultReturn res = mdl.trendyolurunlistesi();
                if (res.Basarili)
                {
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.trendyol.UrunContent> l = JsonConvert.DeserializeObject<List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.trendyol.UrunContent>>(res.Sonuc);
                    grdsrc.DataSource = l;
                    vwsrc.RefreshData();
                }
                else
                    tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SharedForms.Loading.Close();
            }
            catch (Exception) { SharedForms.Loading.Close(); }
        }

        private void btnAmazonurunlistesi_ItemClick(object sender, ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();
            // Same list-and-bind pattern as the other listing handlers, with rows deserialized as
            // AmazonProduct.
            DefaultReturn res = mdl.amazonurunlistesi();
            if (res.Basarili)
            {
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                List<AmazonProduct> l = JsonConvert.DeserializeObject<List<AmazonProduct>>(res.Sonuc);
                grdsrc.DataSource = l;
                vwsrc.RefreshData();
            }
            else
                tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            SharedForms.Loading.Close();
        }

        private void btnN11Listele_ItemClick(object sender, ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();
            // The dates are passed as whole dates along with a false flag. The rows are
            // SiparisListesi, the same type the order action handlers above cast the grid to.
            DefaultReturn res = mdl.N11Siparislistesi(dtilktarih.DateTime.Date, dtsontarih.DateTime.Date, false);
            if (res.Basarili)
            {
                List<SiparisListesi> l = JsonConvert.DeserializeObject<List<SiparisListesi>>(res.Sonuc);
                grdsrc.DataSource = l;
                vwsrc.RefreshData();
            }
            else
                tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            SharedForms.Loading.Close();
        }
    }
}
