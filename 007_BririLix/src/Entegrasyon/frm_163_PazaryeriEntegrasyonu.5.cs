/*
 * Ribbon button handlers for a marketplace-integration form covering IdeaSoft, Amazon, Ticimax and
 * Beymen. Each handler calls a method on mdl and checks the result's Basarili flag. On success it
 * deserializes the JSON in Sonuc into a typed list and binds it to the shared grid grdsrc/vwsrc;
 * on failure it shows Sonuc as an error. The grid's DataSource is the state the handlers share:
 * listing handlers fill it, and the transfer and stock-send handlers read the ticked rows (sec)
 * back from it. A transfer or send therefore only works after a listing that bound the matching
 * row type.
 */
using ZallaNix.Entegrasyon;
using Newtonsoft.Json;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Reel.Infrastructure.MarketPlaces.Dtos.IdeaSoft;
using BririLix.Sistem;
using BririLix.Entegrasyon;
using Reel.Infrastructure.MarketPlaces.Dtos.Beymen;
using DevExpress.XtraEditors;
using Oturum = TeldaRia.Utilities.Oturum;

namespace BririLix.Entegrasyon
{
    public partial class frm_163_PazarYeriEntegrasyonu : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Transfers the ticked, not yet transferred IdeaSoft order rows. The grid must currently
        /// hold a List of SiparisListesi, because the cast below reads it straight from
        /// grdsrc.DataSource.
        /// </summary>
        void btnIdeaSoftSiparisAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            // Commits the value still being edited in the focused cell, such as a checkbox just
            // ticked, into the bound object, so the sec flags read below include the user's last
            // click.
            vwsrc.PostEditor();
            var list = (List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi>)grdsrc.DataSource;
            // An order can span several rows. This collects the order numbers that have at least
            // one ticked, untransferred row.
            var list1 = list.Where(x => x.sec == true && x.aktarildi == false).Select(x => x.siparisNo).ToList();
            // Finds unticked, untransferred rows whose order number is in list1, meaning orders
            // that are only partly selected. Example: order A has rows 1 and 2 and only row 1 is
            // ticked; row 2 lands here and the prompt names A.
            var list2 = list.Where(x => x.sec == false && x.aktarildi == false && list1.Contains(x.siparisNo)).ToList();
            if (list2.Count > 0)
            {
                // Only the first partly selected order number is shown. Cancel closes the loading
                // form and returns with nothing sent. OK goes on and sends only the ticked rows,
                // leaving the unticked ones behind.
                if (tl.MesajGoster("Dikkat", "Secilen Siparişin Seçilmeyen Satırı var Devam Etmek İstermisiniz " + Environment.NewLine + list2[0].siparisNo, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                {
                    SharedForms.Loading.Close();
                    return;
                }
            }
            // Applies the same filter again; zero means no rows are eligible, and the user gets
            // the "no selection" message instead of a call to mdl.
            var Count = list.Where(x => x.sec == true && x.aktarildi == false).ToList().Count;
            if (Count > 0)
            {
                // Sends the eligible rows to mdl.siparisaktar with 14 and 0. The Beymen transfer
                // handler uses the same call but passes 15.
                var snc = mdl.siparisaktar(list.Where(x => x.sec == true && x.aktarildi == false).ToList(), 14, 0);
                if (snc.Basarili)
                {
                    tl.MesajGoster(this.Text, "İşlem Başarılı", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    // On success, re-runs the IdeaSoft order listing with null arguments, so the
                    // grid is rebound to fresh data from mdl.
                    btnIdeaSoftSiparisListele_ItemClick(null, null);
                }
                else
                {
                    tl.MesajGoster(this.Text, snc.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    // On failure the grid is emptied, so the user has to list orders again before
                    // another transfer, since this handler takes its rows from the grid.
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
            }
            else
            {
                tl.MesajGoster(this.Text, "Aktarilacak Seçim Bulunamadı", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            // Closes the loading form on every path that reaches the end; the early Cancel return
            // above closes it itself.
            SharedForms.Loading.Close();
        }

        /// <summary>
        /// Lists IdeaSoft products as GetAllProductReponse rows. The grid is unbound and its
        /// columns are cleared first, so columns left over from a different row type are not kept
        /// when the new list generates its own.
        /// </summary>
        void btnideasofturunlistesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();
            var snc = mdl.ideasofturunlistesi();
            if (snc.Basarili)
            {
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
            // On success Sonuc holds a JSON array; on failure the else branch shows the same field
            // as error text.
            var list = JsonConvert.DeserializeObject<List<Reel.Infrastructure.MarketPlaces.Dtos.IdeaSoft.GetAllProductReponse>>(snc.Sonuc);
                grdsrc.DataSource = list;
                vwsrc.RefreshData();
            }
            else
            {
                tl.MesajGoster(this.Text, snc.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }

        /// <summary>
        /// Lists IdeaSoft stock and price rows for sending. Unlike most handlers here, it shows no
        /// loading form. The row type, fiyatstokliste, is the same one used by the Amazon and
        /// Beymen stock listings, and the stock-send handlers cast the grid back to it.
        /// </summary>
        void btnStokFiyatBilgisiListeleIdeaSoft_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var snc = mdl.IdeaSoftstokfiyatgonderimlistesi(false);
            if (snc.Basarili)
            {
                List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste> liste = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste>>(snc.Sonuc);
                // Unbinds and clears columns before binding, so the grid regenerates its columns
                // for the stock row type.
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                grdsrc.DataSource = liste;
                vwsrc.RefreshData();
            }
            else
            {
                tl.MesajGoster(this.Text, snc.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        void btnStokFiyatBilgisiGonderIdeaSoft_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Sends stock for the ticked rows to IdeaSoft. This requires the grid to hold a
        /// fiyatstokliste list, for example one bound by the IdeaSoft stock listing.
        /// </summary>
        void btnStokBilgisiGonderIdeaSoft_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            try
            {
                vwsrc.PostEditor();
                // Only rows with sec true are passed; if none are ticked, an empty list still goes
                // to mdl.IdeaSoftstokgonder.
                var list = ((List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste>)grdsrc.DataSource).Where(x => x.sec == true).ToList();
                var snc = mdl.IdeaSoftstokgonder(list);
                if (snc.Basarili)
                {
                    // On success the grid is cleared without a success message, so an empty grid
                    // is the sign that the send went through.
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
                else
                {
                    tl.MesajGoster(this.Text, snc.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                // Any exception in the try block, including a failed cast when the grid holds a
                // different list type, ends here with a generic message and no detail.
                tl.MesajGoster(this.Text, "İşlemleri kontrol ediniz", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

            // Placed after the try/catch so the loading form closes both after a normal result and
            // after an exception.
            SharedForms.Loading.Close();
        }

        /// <summary>
        /// The Amazon counterpart of the IdeaSoft stock and price listing. It binds the same
        /// fiyatstokliste type, so the Amazon stock-send handler can read its ticked rows.
        /// </summary>
        void btnStokFiyatBilgisiListeleAmazon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var snc = mdl.AmazonStokfiyatgonderimlistesi(false);
            if (snc.Basarili)
            {
                List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste> liste = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste>>(snc.Sonuc);
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                grdsrc.DataSource = liste;
                vwsrc.RefreshData();
            }
            else
            {
                tl.MesajGoster(this.Text, snc.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        void btnStokFiyatBilgisiGonderAmazon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Sends stock for the ticked fiyatstokliste rows to Amazon. It follows the same flow as
        /// the IdeaSoft send: commit the edit, filter on sec, clear the grid on success and show a
        /// generic message on any exception.
        /// </summary>
        void btnStokBilgisiGonderAmazon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            try
            {
                vwsrc.PostEditor();
                var list = ((List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste>)grdsrc.DataSource).Where(x => x.sec == true).ToList();
                var snc = mdl.Amazonstokgonder(list);
                if (snc.Basarili)
                {
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
                else
                {
                    tl.MesajGoster(this.Text, snc.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                tl.MesajGoster(this.Text, "İşlemleri kontrol ediniz", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

            SharedForms.Loading.Close();
        }

        /// <summary>
        /// Lists Amazon orders between the two date pickers. .Date drops the time part, so both
        /// bounds are passed as midnight of the chosen days.
        /// </summary>
        void btnAmazonSiparisListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();
            var snc = mdl.AmazonSiparislistesi(dtilktarih.DateTime.Date, dtsontarih.DateTime.Date, false);
            if (snc.Basarili)
            {
                var list = JsonConvert.DeserializeObject<List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi>>(snc.Sonuc);
                grdsrc.DataSource = list;
                vwsrc.RefreshData();
                // Columns are generated when the list is bound, so the sipid column exists by
                // field name only after the binding above; this hides it from the user.
                vwsrc.Columns["sipid"].Visible = false;
            }
            else
            {
                tl.MesajGoster(this.Text, snc.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }

        void btnAmazonSiparisAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Opens the detail dialog for the order in the focused grid row.
        /// </summary>
        void btnSiparisDetayBilgileri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example on an empty grid or
                // a group row, so nothing opens.
                if (vwsrc.FocusedRowHandle < 0)
                {
                    return;
                }
                // The cast requires the grid to hold order rows. If a product or stock list is
                // bound, the cast throws and the empty catch lets the button do nothing.
                var seven = (ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi)vwsrc.GetFocusedRow();
                frm_163_PazaryeriCariSiparisDetayBilgileri frm = new frm_163_PazaryeriCariSiparisDetayBilgileri( seven.siparisNo);
                frm.WindowState = FormWindowState.Maximized;
                // The order number is used as the form name, and the title is built from it.
                frm.Name = seven.siparisNo;
                frm.Text = seven.siparisNo + " Nolu Siparis Detay Bilgileri";
                // Opened modally, so this handler blocks until the detail form is closed.
                frm.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists Ticimax orders for the chosen date range into SiparisListesi rows, then hides the
        /// sipid column, in the same way as the Amazon order listing.
        /// </summary>
        void btnTicimaxSiparisListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();
            var snc = mdl.TicimaxSiparislistesi(dtilktarih.DateTime.Date, dtsontarih.DateTime.Date,false);
            if (snc.Basarili)
            {
                var list = JsonConvert.DeserializeObject<List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi>>(snc.Sonuc);
                grdsrc.DataSource = list;
                vwsrc.RefreshData();
                vwsrc.Columns["sipid"].Visible = false;
            }
            else
            {
                tl.MesajGoster(this.Text, snc.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }

        /// <summary>
        /// Lists Beymen orders for the chosen date range. The Beymen transfer handler reads this
        /// SiparisListesi list back from the grid and calls this handler again after a successful
        /// transfer.
        /// </summary>
        void btnBeymenSiparisListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();
            var snc = mdl.BeymenSiparislistesi(dtilktarih.DateTime.Date, dtsontarih.DateTime.Date, false);
            if (snc.Basarili)
            {
                var list = JsonConvert.DeserializeObject<List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi>>(snc.Sonuc);
                grdsrc.DataSource = list;
                vwsrc.RefreshData();
                vwsrc.Columns["sipid"].Visible = false;
            }
            else
            {
                tl.MesajGoster(this.Text, snc.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }

        /// <summary>
        /// Beymen counterpart of the IdeaSoft order transfer, with the same partial-selection
        /// prompt and eligibility filter. The grid must hold the Beymen order list.
        /// </summary>
        void btnBeymenSiparisAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            vwsrc.PostEditor();
            var list = ((List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi>)grdsrc.DataSource);
            var list1 = list.Where(x => x.sec == true && x.aktarildi == false).Select(x => x.siparisNo).ToList();
            var list2 = list.Where(x => x.sec == false && x.aktarildi == false && list1.Contains(x.siparisNo)).ToList();
            if (list2.Count > 0)
            {
                if (tl.MesajGoster("Dikkat", "Secilen Siparişin Seçilmeyen Satırı var Devam Etmek İstermisiniz " + Environment.NewLine + list2[0].siparisNo, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                {
                    SharedForms.Loading.Close();
                    return;
                }
            }
            var Count = list.Where(x => x.sec == true && x.aktarildi == false).ToList().Count;
            if (Count > 0)
            {
                // Passes 15 where the IdeaSoft transfer passes 14; the other arguments and the row
                // filter are the same.
                var snc = mdl.siparisaktar(list.Where(x => x.sec == true && x.aktarildi == false).ToList(), 15, 0);
                if (snc.Basarili)
                {
                    tl.MesajGoster(this.Text, "İşlem Başarılı", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    // On success the Beymen order list is reloaded from mdl.
                    btnBeymenSiparisListele_ItemClick(null, null);
                }
                else
                {
                    tl.MesajGoster(this.Text, snc.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    grdsrc.DataSource = null;
                    vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
            }
            else
            {
                tl.MesajGoster(this.Text, "Aktarilacak Seçim Bulunamadı", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }

        void btnBeymenTumunusec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
         
        }

        void btnBeymenAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }

        /// <summary>
        /// Lists Beymen products, deserialized as GetProductResult rows, clearing the grid first so
        /// columns regenerate for that type.
        /// </summary>
        void btnBeymenUrunListesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            grdsrc.DataSource = null;
            vwsrc.Columns.Clear();
            var snc = mdl.Beymenurunlistesi();
            if (snc.Basarili)
            {
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                var list = JsonConvert.DeserializeObject<List<Reel.Infrastructure.MarketPlaces.Dtos.Beymen.GetProductResult>>(snc.Sonuc);
                grdsrc.DataSource = list;
                vwsrc.RefreshData();
            }
            else
            {
                tl.MesajGoster(this.Text, snc.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            SharedForms.Loading.Close();
        }

        /// <summary>
        /// Lists Beymen stock and price rows into the shared fiyatstokliste type, without a loading
        /// form, in the same way as the IdeaSoft and Amazon stock listings.
        /// </summary>
        void btnStokFiyatBilgisiListeleBeymen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var snc = mdl.Beymenstokfiyatgonderimlistesi(false);
            if (snc.Basarili)
            {
                var liste = Newtonsoft.Json.JsonConvert.DeserializeObject < List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.Hepsiburadaclas.fiyatstok.fiyatstokliste>>(snc.Sonuc);
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                grdsrc.DataSource = liste;
                vwsrc.RefreshData();
            }
            else
            {
                tl.MesajGoster(this.Text, snc.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        void btnStokFiyatBilgisiGonderBeymen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
    }
}
