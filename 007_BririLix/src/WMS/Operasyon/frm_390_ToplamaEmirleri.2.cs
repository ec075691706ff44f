/*
 * Handles the picking screen: moving from one order line to the next, and the buttons and
 * Enter-key scans around it. siradakistokkodu takes the first unskipped row of dstoplama for a
 * stock code that still has kalan left. It fills the stock page from that row, resolves a source
 * location, and caps the quantity by what that location holds. When no usable row is left, it
 * settles skipped rows and may mark the tracking number in txtTakipNo as collected. The start and
 * skip buttons drive the order through mdl calls keyed by txtTakipNo, and the key handlers check
 * basket and location scans, moving focus from picking area to location to barcode.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using ZallaNix.MIKRO.MDL;
using ZallaNix.WMS.Operasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Oturum = TeldaRia.Utilities.Oturum;

namespace BririLix.WMS.Operasyon
{
    public partial class frm_390_ToplamaEmirleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shows the next line to pick for one stock code, taken in ToplamaNo order. If that code
        /// has nothing left, it hands over to siradakistok. If every row for the code gets skipped
        /// or the user stops, it falls through to the closing logic for the whole list.
        /// </summary>
        private void siradakistokkodu(String stok)
        {
            // A code with no row where kalan > 0 has no work left here, so the choice of stock
            // goes back to siradakistok.
            if (dstoplama.OrderBy(x => x.ToplamaNo).Where(x => x.stokkodu == stok && x.kalan > 0).Count() == 0)
            {
                siradakistok();
                return;
            }

            foreach (mdl_390_ToplamaEmirleri.SrcToplama item in dstoplama.OrderBy(x => x.ToplamaNo).Where(x => x.stokkodu == stok && x.kalan > 0))
            {
                // Rows the user already skipped (atlandi) are passed over, so the first row shown
                // is the lowest ToplamaNo that is still open and not skipped.
                if (item.kalan > 0 && item.atlandi == false)
                {
                    txtStok.Text = item.stokkodu;
                    txtStokAdi.Text = item.stokadi;
                    clcToplanacakMiktar.Value = item.kalan;
                    lblbirim.Text = item.birim;
                    // The Tag values carry the unit number, the picking unit pointer and the
                    // ToplamaNo of the shown row. Later handlers read them back from the controls,
                    // not from dstoplama.
                    lblbirim.Tag = Tools.Tamsayi(item.birimno);
                    lblToplanacak.Tag = Tools.Tamsayi(item.ToplamaBirimPointer);
                    txtStok.Tag = Tools.Tamsayi(item.ToplamaNo);
                    // The label is rebuilt only for pointer 2, 3, or 4/1, and only when that
                    // unit's factor is above zero, which avoids dividing by it. Otherwise the
                    // label keeps its previous text. Example: sipmiktar2 = 10, birimk2 = 12,
                    // okunan = 24 gives KALAN 10 - 24/12 = 8.
                    if (item.ToplamaBirimPointer == 2)
                    {
                        if (item.birimk2 > 0)
                        {
                            lblToplanacak.Text = item.sipmiktar2 + " " + item.birim2 + " | " + item.birimk2 + " |  KALAN  " + (item.sipmiktar2 - (item.okunan / item.birimk2)).ToString();

                        }
                    }
                    else if (item.ToplamaBirimPointer == 3)
                    {
                        if (item.birimk3 > 0)
                        {
                            lblToplanacak.Text = item.sipmiktar3 + " " + item.birim3 + " | " + item.birimk3 + " |  KALAN  " + (item.sipmiktar3 - (item.okunan / item.birimk3)).ToString();
                        }

                    }
                    else if (item.ToplamaBirimPointer == 4 || item.ToplamaBirimPointer == 1)
                    {
                        if (item.birimk4 > 0)
                        {
                            lblToplanacak.Text = item.sipmiktar4 + " " + item.birim4 + " | " + item.birimk4 + " |  KALAN  " + (item.sipmiktar4 - (item.okunan / item.birimk4)).ToString();
                        }
                    }
                    // Looks up where the stock, with its colour, size and series pointers, should
                    // be picked from in the depot shown in lbldepo for this tracking number. Sonuc
                    // holds the location code on success and the message on failure.
                    DefaultReturn sr = mdl.StokLokasyonu(item.stokkodu, Tools.Tamsayi(lbldepo.Text), item.renkpointer, item.bedenpointer, item.seri, Tools.Tamsayi(txtTakipNo.Text));
                    if (sr.Basarili)
                    {
                        txtKaynakLokasyon.Text = sr.Sonuc.ToString();
                        // An empty location means the stock has no pick place. Yes marks the row
                        // skipped and tries the next row of the same code. No leaves the loop and
                        // goes to the closing logic below.
                        if (txtKaynakLokasyon.Text == "")
                        {
                            if (MessageBox.Show(item.stokkodu + " Stokkodu Toplanacak Lokasyonda Bulunamadı Atlansınmı", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                item.atlandi = true;
                                continue;
                            }
                            else
                            {
                                break;
                            }
                        }
                        // Reads how much of the stock sits at that source location today, so the
                        // requested amount cannot exceed it.
                        decimal miktar = mdllokasyon.DepodakiMiktar(Oturum.o, txtKaynakLokasyon.Text, item.stokkodu, "", 0, "", item.renkpointer, item.bedenpointer, Tools.Tamsayi(lbldepo.Text), DateTime.Now.Date, "", "");
                        // The cap applies only when the row's unit number is 1. Example: kalan 20
                        // with 15 in the location shows 15; with 25 in the location the 20 stays.
                        if (item.birimno == 1)
                        {
                            if (clcToplanacakMiktar.Value > miktar)
                            {
                                clcToplanacakMiktar.Value = miktar;
                            }
                        }
                    }
                    else
                    {
                        // The form is disabled while the warning box is open and enabled again
                        // after it closes. The same pattern follows every failed call in this
                        // file.
                        Enabled = false;
                        tl.MesajGoster(this.Text, sr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    // The picking point comes from the row. Location, barcode and counted quantity
                    // are cleared so the next scans start fresh for this line, beginning at the
                    // barcode box.
                    TxtToplamaAlani.Text = item.ToplamaNoktası;
                    TxtLokasyon.Text = string.Empty;
                    TxtBarkod.Text = string.Empty;
                    clcMiktar.Value = 0;
                    TxtBarkod.Focus();
                    return;
                }
            }
            // atlanma records that a skipped row still has quantity left, and atalnan records that
            // the user chose to retry such rows. Only the first skipped open row is needed to ask
            // the question once.
            bool atlanma = false;
            bool atalnan = false;
            foreach (mdl_390_ToplamaEmirleri.SrcToplama item in dstoplama.OrderBy(x => x.ToplamaNo))
            {

                if (item.kalan > 0 & item.atlandi == true)
                {
                    atlanma = true;
                    if (MessageBox.Show("Atlanmış Stoklar Tekrar Kontrol Edilsin mi", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        atalnan = true;
                    }
                    break;
                }
            }
            // On retry, every skipped open row is unskipped and siradakistok picks again from the
            // whole list.
            if (atalnan)
            {
                foreach (mdl_390_ToplamaEmirleri.SrcToplama item in dstoplama.OrderBy(x => x.ToplamaNo))
                {
                    if (item.kalan > 0 & item.atlandi == true)
                    {
                        item.atlandi = false;
                    }
                }
                siradakistok();
            }
            else
            {
                if (atlanma)
                {
                    // With skipped rows left, No unskips them and restarts picking. Yes marks the
                    // tracking number collected with those rows still open, then falls through to
                    // load the next customer.
                    if (MessageBox.Show("Atlanmış Siparişler \n  KAPANACAK ! \nDevam Etmek istiyor musunuz", "", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        foreach (mdl_390_ToplamaEmirleri.SrcToplama item in dstoplama.OrderBy(x => x.ToplamaNo))
                        {
                            if (item.kalan > 0 & item.atlandi == true)
                            {
                                item.atlandi = false;
                            }
                        }
                        siradakistok();
                        return;
                    }
                    else
                    {
                        DefaultReturn varmi = mdl.ToplandıIsaretle(Tools.Tamsayi(txtTakipNo.Text));
                        if (!varmi.Basarili)
                        {
                            Enabled = false;
                            tl.MesajGoster(this.Text, varmi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                    }

                }
                else if (dstoplama.Count() > 0)
                {
                    // Each pass overwrites durum, so after the loop it holds the result for the
                    // last row in ToplamaNo order only. The order is marked collected and
                    // announced as complete when that row has kalan 0 and is not skipped.
                    bool durum = false;
                    foreach (mdl_390_ToplamaEmirleri.SrcToplama item in dstoplama.OrderBy(x => x.ToplamaNo))
                    {
                        if (item.kalan == 0 && item.atlandi == false)
                        {
                            durum = true;
                        }
                        else
                        {
                            durum = false;
                        }
                    }
                    if (durum)
                    {
                        DefaultReturn varmi = mdl.ToplandıIsaretle(Tools.Tamsayi(txtTakipNo.Text));
                        if (!varmi.Basarili)
                        {
                            Enabled = false;
                            tl.MesajGoster(this.Text, varmi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        MessageBox.Show("Toplama Tamamlandı");
                    }
                }
                // Whether or not the order was marked, the next customer is loaded and the screen
                // goes back to the entry tab.
                siradakimusteri();
                xtraTabControl1.SelectedTabPage = pageGiris;
            }
        }
        /// <summary>
        /// Parameters are set before siradakimusteri loads the first customer. The dump and
        /// source-pallet layout items are hidden from the start.
        /// </summary>
        private void frm_390_ToplamaEmirleri_Load(object sender, EventArgs e)
        {
            SetParameters();
            siradakimusteri();
            lytDump.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytKaynakPalet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        /// <summary>
        /// Skips the current order for this tracking number, series and customer code. On success
        /// it loads the next customer before closing the loading panel.
        /// </summary>
        private void btnSiparisAtla_Click(object sender, EventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            SharedForms.Loading.Description("Lütfen Bekleyiniz.");
            // The customer code is read from txtAciklama.Tag, so the Tag must hold a value by now.
            mdl_390_ToplamaEmirleri.Evrak cari = new mdl_390_ToplamaEmirleri.Evrak
            {
                Takipno = Tools.Tamsayi(txtTakipNo.Text),
                Seri = TxtSeri.Text.ToString(),
                Carikod = txtAciklama.Tag.ToString()
            };
            DefaultReturn varmi = mdl.SiparisAtla(cari);
            if (!varmi.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, varmi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            siradakimusteri();
            SharedForms.Loading.Close();
        }

        /// <summary>
        /// Starts picking for the current tracking number. Sonuc from each mdl call is read as an
        /// integer count that decides the next step.
        /// </summary>
        private void btnToplamaBasla_Click(object sender, EventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);
            SharedForms.Loading.Description("Lütfen Bekleyiniz.");
            DefaultReturn siparistamamlandımı = mdl.ToplamayaAlindi(Tools.Tamsayi(txtTakipNo.Text));
            if (!siparistamamlandımı.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, siparistamamlandımı.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            int eleman = Tools.Tamsayi(siparistamamlandımı.Sonuc);
            // A positive count from ToplamayaAlindi goes straight to the stock page with the next
            // line selected.
            if (eleman > 0)
            {
                siradakistok();
                xtraTabControl1.SelectedTabPage = pageStok;
                SharedForms.Loading.Close();
            }
            else
            {
                // Otherwise the series is checked. A positive count means another user holds the
                // order, so the screen moves on to the next customer.
                siparistamamlandımı = mdl.SiparisKontrol(TxtSeri.Text.ToString(), 0);
                if (!siparistamamlandımı.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, siparistamamlandımı.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                eleman = Tools.Tamsayi(siparistamamlandımı.Sonuc);
                if (eleman > 0)
                {
                    MessageBox.Show("Bu Sipariş Başkası Tarafından Alındı Değiştiriliyor");
                    siradakimusteri();
                    return;
                }
                // A count of 0 from SiparisTamamlandımı means nothing is left to pick, so the
                // order is marked collected and the next customer is loaded. Any other count opens
                // the stock page.
                siparistamamlandımı = mdl.SiparisTamamlandımı(Tools.Tamsayi(txtTakipNo.Text));
                if (!siparistamamlandımı.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, siparistamamlandımı.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                eleman = Tools.Tamsayi(siparistamamlandımı.Sonuc);
                if (eleman == 0)
                {
                    MessageBox.Show("Bu Sipariş Tamamlandı.");
                    DefaultReturn varmi = mdl.ToplandıIsaretle(Tools.Tamsayi(txtTakipNo.Text));
                    if (!varmi.Basarili)
                    {
                        Enabled = false;
                        tl.MesajGoster(this.Text, varmi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    siradakimusteri();
                    return;
                }
                else
                {
                    SharedForms.Loading.Close();
                    siradakistok();
                    xtraTabControl1.SelectedTabPage = pageStok;
                }
            }
        }

        /// <summary>
        /// On Enter, checks the whole current scan (basket, location, stock, barcode and quantity)
        /// with SepetKontrol. It then checks that the picking-area code names a real picking point.
        /// </summary>
        private void TxtSepet_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    mdl_390_ToplamaEmirleri.Evrak cari = new mdl_390_ToplamaEmirleri.Evrak
                    {
                        Seri = TxtSeri.Text,
                        Carikod = txtAciklama.Tag.ToString(),
                        Depo = Tools.Tamsayi(lbldepo.Text),
                        Takipno = Tools.Tamsayi(txtTakipNo.Text),
                        Lokasyon = TxtLokasyon.Text.ToString(),
                        Miktar = Tools.getdeci(clcMiktar.Value),
                        Sepet = TxtToplamaAlani.Text.ToString(),
                        Stokkodu = txtStok.Text.ToString(),
                        Barkod = TxtBarkod.Text.ToString()
                    };
                    DefaultReturn varmi = mdl.SepetKontrol(cari);

                    if (!varmi.Basarili)
                    {
                        Enabled = false;
                        tl.MesajGoster(this.Text, varmi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    // With an empty picking-area box, only SepetKontrol runs and focus stays where
                    // it is.
                    if (!String.IsNullOrEmpty(TxtToplamaAlani.Text))
                    {
                        varmi = mdllokasyon.ReadData(Oturum.o, TxtToplamaAlani.Text, Tools.Tamsayi(lbldepo.Text));

                        if (!varmi.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(this.Text, varmi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        // Sonuc is JSON for a list of locations. Only the first entry decides,
                        // because both branches leave the loop. An empty list changes nothing and
                        // moves no focus.
                        List<DalleDex.WMS.Kartlar.REEL_LOKASYON> lokasyon = JsonConvert.DeserializeObject<List<DalleDex.WMS.Kartlar.REEL_LOKASYON>>(varmi.Sonuc);
                        foreach (var item in lokasyon)
                        {
                            if (item.ls_toplamaNoktasi == true)
                            {
                                // The scanned text is replaced with the location code as stored,
                                // then focus moves on to the location box.
                                TxtToplamaAlani.Text = item.ls_lokasyon;
                                TxtLokasyon.Focus();
                                break;
                            }
                            else
                            {
                                SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(this.Text, "Toplama Alanı Barkodu Okutunuz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }

        }

        /// <summary>
        /// On Enter with a non-empty location, reads that location and the stock card for txtStok,
        /// then decides whether picking may happen there.
        /// </summary>
        private void TxtLokasyon_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    if (!String.IsNullOrEmpty(TxtLokasyon.Text))
                    {

                        DefaultReturn varmi = mdllokasyon.ReadData(Oturum.o, TxtLokasyon.Text, Tools.Tamsayi(lbldepo.Text));

                        if (!varmi.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(this.Text, varmi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }

                        List<DalleDex.WMS.Kartlar.REEL_LOKASYON> esyalar = JsonConvert.DeserializeObject<List<DalleDex.WMS.Kartlar.REEL_LOKASYON>>(varmi.Sonuc);
                        varmi = mdlstok.ReelReadData(Oturum.o, txtStok.Text);
                        if (!varmi.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(this.Text, varmi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }

                        var stok = JsonConvert.DeserializeObject<DalleDex.StokYonetimi.Kartlar.REEL_STOKLAR>(varmi.Sonuc);
                        // Only the first location entry is checked. A location that is not a
                        // picking point is refused unless the stock card allows pallet picking
                        // (PaletliToplama).
                        foreach (DalleDex.WMS.Kartlar.REEL_LOKASYON esya in esyalar)
                        {
                            if ((esya.ls_toplamaNoktasi == false) & (stok.PaletliToplama == false))
                            {
                                SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(this.Text, "Bu Ürün Havuz Lokasyonunda Toplaması Yapılabilir!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            else
                            {
                                // On acceptance, the box shows the stored location code. Focus
                                // then goes to the barcode box, which also happens when the list
                                // is empty.
                                TxtLokasyon.Text = esya.ls_lokasyon;
                                break;
                            }
                        }
                        TxtBarkod.Focus();

                    }
                }
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

    }
}
