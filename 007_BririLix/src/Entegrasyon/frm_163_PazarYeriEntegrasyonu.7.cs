/*
 * These are the ribbon button handlers of a marketplace integration form. Each handler either
 * fetches a list through an mdl call and binds it to the grid, or reads the checked rows back from
 * the grid and passes them to a send call. All handlers share one grid source (grdsrc) and one
 * view (vwsrc), so a send button casts and reads whatever list was loaded last; it relies on the
 * matching list button having been used first. Every mdl call returns a DefaultReturn whose
 * Basarili flag picks the branch. Its Sonuc text carries either the JSON payload to deserialize or
 * the error message shown to the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Reel.Infrastructure.MarketPlaces.Dtos.Shopify;
using BririLix.SharedForms;
using ZallaNix.Entegrasyon;
using TeldaRia;
using Oturum = TeldaRia.Utilities.Oturum;
using static ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas;
using static ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok;
using static ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.siparisiptal;
using static ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon;

namespace BririLix.Entegrasyon
{
    public partial class frm_163_PazarYeriEntegrasyonu : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Transfers the checked order rows that are not yet transferred. Rows are order lines, so
        /// one order number can appear on several rows.
        /// </summary>
        private void btnShopifySiparisAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            // PostEditor commits the cell being edited, so a checkbox the user just ticked is
            // already reflected in the sec values read below.
            vwsrc.PostEditor();
            var data = (List<mdl_163_PazaryeriEntegrasyon.SiparisListesi>)grdsrc.DataSource;
            // slist holds the order numbers of selected pending rows. A number repeats when
            // several lines of the same order are checked, which Contains handles without change.
            var slist = data.Where(x => x.sec == true && x.aktarildi == false).Select(x => x.siparisNo).ToList();
            // dlist finds unchecked pending rows whose order is partly selected. Example: order
            // 1001 with line A checked and line B unchecked puts B in dlist.
            var dlist = data.Where(x => x.sec == false && x.aktarildi == false && slist.Contains(x.siparisNo)).ToList();
            if (dlist.Count > 0)
            {
                // Only the first partial order's number is shown. Cancel closes the overlay and
                // stops before any transfer; OK continues with the checked rows only, so the
                // unchecked lines are not sent.
                if (tl.MesajGoster("Dikkat", "Secilen Siparişin Seçilmeyen Satırı var Devam Etmek İstermisiniz " + Environment.NewLine + dlist[0].siparisNo, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    SharedForms.Loading.Close();
                    return;
                }
            }



            if (data.Where(x => x.sec == true && x.aktarildi == false).ToList().Count() > 0)
            {
                // The same filter is evaluated again here, and 18 and 0 are passed to siparisaktar
                // unchanged.
                var z = mdl.siparisaktar(data.Where(x => x.sec == true && x.aktarildi == false).ToList(), 18, 0);

                if (z.Basarili)
                {
                    tl.MesajGoster(Text, "İşlem Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // On success the grid is reloaded by calling the Shopify order list handler
                    // directly, with null sender and arguments.
                    btnShopifySiparisListele_ItemClick(null, null);
                }
                else
                {
                    tl.MesajGoster(Text, z.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // On failure the grid is emptied and its columns dropped, so orders must be
                    // listed again before retrying.
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
            }
            else
            {
                tl.MesajGoster(Text, "Aktarilacak Seçim Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }

        private void btnTicimaxTumunusec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }


        private void btnshopyfurunlistesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

         
            // Loads the Shopify product list into the grid as Products rows.
            SharedForms.Loading.Show(Oturum.o, this);
          
                // Clearing columns before binding lets the grid build columns for the new row type
                // instead of keeping those of the previous list.
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                DefaultReturn z =  mdl.Shopifylistesi();
                if (z.Basarili)
                {
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    // On success Sonuc holds JSON array text, which is deserialized into a new
                    // list that becomes the data source.
                    grdsrc.DataSource = JsonConvert.DeserializeObject<List<Products>>(z.Sonuc);
                    vwsrc.RefreshData();

                }
                else
                {
                // The grid was cleared before the call, so after a failure it stays empty.
                tl.MesajGoster(this.Text, z.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            SharedForms.Loading.Close();
        }

        private void btnStokFiyatBilgisiListeleShopify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Lists Shopify stock and price rows, passing false to the model call. No overlay is
            // shown here, and the grid is replaced only on success, so a failure leaves the
            // previous rows visible.
            var z = mdl.Shopifystokfiyatgonderimlistesi(false);
            if (z.Basarili)
            {
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                grdsrc.DataSource = JsonConvert.DeserializeObject<List<fiyatstokliste>>(z.Sonuc);
                vwsrc.RefreshData();

            }
            else
            {
                tl.MesajGoster(this.Text, z.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void btnStokBilgisiGonderSpofy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Sends stock for the checked rows of a stock and price list.
            SharedForms.Loading.Show(Oturum.o, this);
            try
            {
                vwsrc.PostEditor();
                // The cast expects a List of fiyatstokliste as loaded by a stock and price list
                // button. Any exception in this block, including a grid holding another row type,
                // ends in the generic message below.
                var data = (List<fiyatstokliste>)grdsrc.DataSource;
                // An empty selection still reaches the send call, as an empty list.
                var stklst = data.Where(x => x.sec == true).ToList();
                var z = mdl.Shopifystokgonder(stklst);
                if (z.Basarili)
                {
                    // After a successful send the grid is emptied, so the list must be loaded
                    // again before another send.
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();

                }

                else
                {
                    tl.MesajGoster(this.Text, z.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {

                tl.MesajGoster(this.Text, "İşlemleri kontrol ediniz", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }

        private void btnCiceksepetiUrunListesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The overlay is shown inside the try and closed on both paths; in the catch the
            // exception is dropped without a message.
            try
            {
                SharedForms.Loading.Show(Oturum.o, this);
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                var z = mdl.CicekSepetiurunlistesi();
                if (z.Basarili)
                {
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    // ÇiçekSepeti rows are deserialized into the UrunContent type nested under
                    // trendyol.
                    grdsrc.DataSource = JsonConvert.DeserializeObject<List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.trendyol.UrunContent>>(z.Sonuc);
                    vwsrc.RefreshData();

                }
                else
                {
                    tl.MesajGoster(this.Text, z.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                SharedForms.Loading.Close();
            }
            catch (Exception)
            {
                SharedForms.Loading.Close();
            }
        }

        private void btnStokFiyatBilgisiListeleCicekSepeti_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same as the Shopify stock and price listing, but for ÇiçekSepeti; false is passed
            // unchanged and the grid is replaced only on success.
            var z = mdl.CicekSepetistokfiyatgonderimlistesi(false);
            if (z.Basarili)
            {
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                grdsrc.DataSource = JsonConvert.DeserializeObject<List<fiyatstokliste>>(z.Sonuc);
                vwsrc.RefreshData();

            }
            else
            {
                tl.MesajGoster(this.Text, z.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void btnStokFiyatBilgisiGonderCicekSepeti_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void btnStokBilgisiGonderCicekSepeti_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same send pattern as the Shopify stock send: checked fiyatstokliste rows go to the
            // ÇiçekSepeti stock call.
            SharedForms.Loading.Show(Oturum.o, this);
            try
            {
                vwsrc.PostEditor();
                var data = (List<fiyatstokliste>)grdsrc.DataSource;
                var stklst = data.Where(x => x.sec == true).ToList();
                var z = mdl.CicekSepetistokgonder(stklst);
                if (z.Basarili)
                {
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();

                }

                else
                {
                    tl.MesajGoster(this.Text, z.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {

                tl.MesajGoster(this.Text, "İşlemleri kontrol ediniz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }

        private void btnUrunListesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

         
            // Loads the iKas product list, deserialized into the same Products type used for the
            // Shopify list.
            SharedForms.Loading.Show(Oturum.o, this);
           
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                DefaultReturn z =   mdl.Ikaslistesi();
                if (z.Basarili)
                {
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    grdsrc.DataSource = JsonConvert.DeserializeObject<List<Products>>(z.Sonuc);
                    vwsrc.RefreshData();

                }
                else
                {
                tl.MesajGoster(this.Text, z.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            SharedForms.Loading.Close();
        }

        private void btnİkasStokGonder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Sends stock for the checked rows to the iKas call; the grid must hold a
            // fiyatstokliste list, normally loaded by the iKas stock list button.
            SharedForms.Loading.Show(Oturum.o, this);
            try
            {
                vwsrc.PostEditor();
                var data = (List<fiyatstokliste>)grdsrc.DataSource;
                var stklst = data.Where(x => x.sec == true).ToList();
                var z = mdl.Ikasstokgonder(stklst);
                if (z.Basarili)
                {
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();

                }

                else
                {
                    tl.MesajGoster(this.Text, z.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {

                tl.MesajGoster(this.Text, "İşlemleri kontrol ediniz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }

        private void btnIkasStokListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Lists iKas stock and price rows without the loading overlay; the grid is replaced
            // only on success.
            var z = mdl.Ikasstokfiyatgonderimlistesi(false);
            if (z.Basarili)
            {
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                grdsrc.DataSource = JsonConvert.DeserializeObject<List<fiyatstokliste>>(z.Sonuc);
                vwsrc.RefreshData();

            }
            else
            {
                tl.MesajGoster(this.Text, z.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        private void btnStokFiyatBilgisiGonderSpofy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Sends stock and then price for the same checked rows, as two separate calls.
            SharedForms.Loading.Show(Oturum.o, this);
            try
            {
                vwsrc.PostEditor();
                var data = (List<fiyatstokliste>)grdsrc.DataSource;

                // stklst is built once before either call, so clearing the grid after the stock
                // send does not change what the price send receives.
                var stklst = data.Where(x => x.sec == true).ToList();
                var z = mdl.Shopifystokgonder(stklst);
                if (z.Basarili)
                {
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();

                }
                else
                {
                    tl.MesajGoster(this.Text, z.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The price call runs whether the stock call succeeded or not, and each failure
                // shows its own message box.
                var zz = mdl.ShopifyFiyatgonder(stklst); //Shopify stoklar fiyatlar ile birlikte gönderilemiyor o yüzdne burası var
                if (zz.Basarili)
                {
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
                else
                {
                    tl.MesajGoster(this.Text, zz.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {

                tl.MesajGoster(this.Text, "İşlemleri kontrol ediniz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }

        private void btnFiyatBilgisiGonderSpofy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Sends only prices for the checked rows, with the same grid expectations and cleanup
            // as the stock send.
            SharedForms.Loading.Show(Oturum.o, this);
            try
            {
                vwsrc.PostEditor();
                var data = (List<fiyatstokliste>)grdsrc.DataSource;
                var stklst = data.Where(x => x.sec == true).ToList();
                var z = mdl.ShopifyFiyatgonder(stklst);
                if (z.Basarili)
                {
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
                else
                {
                    tl.MesajGoster(this.Text, z.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {

                tl.MesajGoster(this.Text, "İşlemleri kontrol ediniz", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }

        private void btnN11IptalSiparisler_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Lists N11 cancelled orders.
            SharedForms.Loading.Show(Oturum.o, this);

            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();
            var z = mdl.N11iptalsiparisler();
                
            if (z.Basarili)
            {
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    // The JSON is parsed as a siparisiptal RootObject, and only its items list is
                    // bound to the grid.
                    grdsrc.DataSource = JsonConvert.DeserializeObject<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.siparisiptal.RootObject>(z.Sonuc).items;
                    vwsrc.RefreshData();

            }
            else
            {
                tl.MesajGoster(this.Text, z.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            SharedForms.Loading.Close();
        }

        private void btnKategoriÖzelikleriOlusturma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// When disposing is true, the designer component container is disposed before the base
        /// form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    
}
