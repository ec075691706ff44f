/*
 * Runs the picking part of the form: taking an order for picking, choosing which stock line to
 * pick next, and checking scanned basket and location barcodes. The list dstoplama holds the
 * order's pick lines and is shared by these handlers. Each line carries its remaining quantity
 * (kalan) and a skipped flag (atlandi), which siradakistokkodu reads and writes. Server work goes
 * through mdl and mdllokasyon, each returning a DefaultReturn whose Basarili flag decides whether
 * the handler goes on or shows Sonuc as a message and stops. The handlers switch xtraTabControl1
 * between pageGiris, reached after siradakimusteri, and pageStok, reached after siradakistok.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using ZallaNix.WMS.Operasyon;
using DalleDex.WMS.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.WMS.Operasyon.mdl_408_RT_ToplamaEmirleri;

namespace BririLix.WMS.Operasyon
{
    public partial class frm_408_RT_ToplamaEmirleri : DevExpress.XtraEditors.XtraForm
    {
        #region Stok
        /// <summary>
        /// Puts the first open, unskipped line of the given stock code, in ToplamaNo order, into
        /// the picking controls and returns. If the code has no line with kalan above zero, it
        /// calls siradakistok instead. If every open line is skipped, or the operator declines to
        /// skip, it falls through to the end-of-lines handling below.
        /// </summary>
        private void siradakistokkodu(string stok)
        {
            // Only lines with something left to pick count here; a stock whose lines are all at
            // zero goes to siradakistok.
            if (dstoplama.Where(x => x.kalan > 0 && x.stokkodu == stok).OrderBy(x => x.ToplamaNo).Count() == 0)
            {
                siradakistok();
            }
            else
            {
                // The same filter runs again; when one stock has several open lines, ToplamaNo
                // order decides which one is offered first.
                foreach (var item in dstoplama.Where(x => x.kalan > 0 && x.stokkodu == stok).OrderBy(x => x.ToplamaNo))
                {
                    // Skipped lines keep kalan above zero, so this flag is what passes over them.
                    if (item.kalan > 0 && item.atlandi == false)
                    {
                        txtStok.Text = item.stokkodu;
                        txtStokAdi.Text = item.stokadi;
                        clcToplanacakMiktar.Value = item.kalan;

                        lblbirim.Text = item.birim;
                        // The chosen line's unit number, collection unit pointer and ToplamaNo are
                        // kept as integers in the controls' Tag properties, next to the text
                        // shown.
                        lblbirim.Tag = Tools.Tamsayi(item.birimno);
                        lblToplanacak.Tag = Tools.Tamsayi(item.ToplamaBirimPointer);
                        txtStok.Tag = Tools.Tamsayi(item.ToplamaNo);
                        // The pointer picks the unit used for the label. Values 2 and 3 use their
                        // own unit, and both 1 and 4 use unit 4. The label shows ordered quantity,
                        // unit name, factor, then the remainder in that unit as ordered minus
                        // okunan divided by the factor. For example, sipmiktar2 10, birimk2 12 and
                        // okunan 36 give a remainder of 10 - 36/12 = 7.
                        if (item.ToplamaBirimPointer == 2)
                        {
                            // A factor of zero would divide by zero, so the label is left with its
                            // previous text for that unit.
                            if (item.birimk2 > 0)
                            {
                                lblToplanacak.Text = (item.sipmiktar2) + " " + item.birim2 + " | " + item.birimk2 + " |  KALAN  "
                                            + ((item.sipmiktar2) - (item.okunan / item.birimk2)).ToString();
                            }
                        }
                        else if (item.ToplamaBirimPointer == 3)
                        {
                            if (item.birimk3 > 0)
                            {
                                lblToplanacak.Text = (item.sipmiktar3) + " " + item.birim3 + " | " + item.birimk3 + " |  KALAN  "
                                            + ((item.sipmiktar3) - (item.okunan / item.birimk3)).ToString();
                            }
                        }
                        else if (item.ToplamaBirimPointer == 4 || item.ToplamaBirimPointer == 1)
                        {
                            if (item.birimk4 > 0)
                            {
                                lblToplanacak.Text = (item.sipmiktar4) + " " + item.birim4 + " | " + item.birimk4 + " |  KALAN  "
                                            + ((item.sipmiktar4) - (item.okunan / item.birimk4)).ToString();
                            }
                        }
                        // Asks for the source location of this stock, colour, size and serial in
                        // the depot shown in lbldepo, under the current tracking number. The
                        // location text comes back in Sonuc.
                        DefaultReturn tr = mdl.StokLokasyonu(item.stokkodu, Tools.Tamsayi(lbldepo.Text), item.renkpointer, item.bedenpointer, item.seri, Tools.Tamsayi(txtTakipNo.Text));
                        if (tr.Basarili)
                        { txtKaynakLokasyon.Text = tr.Sonuc.ToString(); }
                        else
                        {
                            // The form is disabled while the message box is up and enabled again
                            // afterwards, so it takes no input during the message.
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, tr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Enabled = true;
                            // On failure the chosen line stays on screen with no source location,
                            // and the whole selection stops.
                            return;
                        }
                        // No location found. Yes marks the line skipped and moves on to the next
                        // open line of the same stock. No leaves the loop and goes to the
                        // end-of-lines handling.
                        if (txtKaynakLokasyon.Text == "")
                        {
                            if (MessageBox.Show(item.stokkodu + " Stokkodu Toplanacak Lokasyonda Bulunamadı Atlansınmı", "", MessageBoxButtons.YesNo).ToString() == DialogResult.Yes.ToString())
                            {
                                item.atlandi = true;
                                continue;
                            }
                            else
                            {
                                break;
                            }

                        }
                        // Reads how much of this stock, colour and size is in the source location
                        // in this depot, as of today's date.
                        decimal miktar = mdllokasyon.DepodakiMiktar(Utilities.Oturum.o, txtKaynakLokasyon.Text, item.stokkodu, "", 0, "", item.renkpointer, item.bedenpointer, Tools.Tamsayi(lbldepo.Text), DateTime.Now.Date, "", "");

                        // Only for unit number 1 is the target cut down to what the location
                        // holds. For example, kalan 20 with 12 in the location sets the target to
                        // 12. Other units keep kalan.
                        if (item.birimno == 1)
                        {
                            if (clcToplanacakMiktar.Value > miktar)
                            {
                                clcToplanacakMiktar.Value = miktar;
                            }
                        }

                        // Readies the screen for scanning: shows the collection point, clears
                        // location and barcode, zeroes the counted quantity and puts focus on the
                        // barcode field.
                        TxtToplamaAlani.Text = item.ToplamaNoktası;
                        TxtLokasyon.Text = string.Empty;
                        TxtBarkod.Text = string.Empty;
                        clcMiktar.Value = 0;
                        TxtBarkod.Focus();

                        return;


                    }
                }
                bool doldur = false;
                bool devam = false;
                foreach (var item in dstoplama.OrderBy(x => x.ToplamaNo))
                {

                    if (item.kalan > 0 && item.atlandi == true)
                    {

                        if (MessageBox.Show("Atlanmış Stoklar Tekrar Kontrol Edilsin mi", "", MessageBoxButtons.YesNo).ToString() == DialogResult.Yes.ToString())
                        {
                        }
                        break;
                    }


                }
                if (devam)
                {
                    foreach (var item in dstoplama.OrderBy(x => x.ToplamaNo))
                    {
                        if (item.kalan > 0 && item.atlandi == true)
                        {


                            item.atlandi = false;

                        }
                    }
                    siradakistok();

                }
                else
                {
                    if (doldur)
                    {
                        if (MessageBox.Show("Atlanmış Siparişler \n  KAPANACAK ! \nDevam Etmek istiyor musunuz", "", MessageBoxButtons.YesNo).ToString() == DialogResult.No.ToString())
                        {
                            foreach (var item in dstoplama.OrderBy(x => x.ToplamaNo))
                            {
                                if (item.kalan > 0 && item.atlandi == true)
                                {
                                    item.atlandi = false;

                                }
                            }
                            siradakistok();
                            return;
                        }
                        else
                        {
                            DefaultReturn cr = mdl.ToplandıIsaretle(Tools.Tamsayi(txtTakipNo.Text));
                            if (cr.Basarili)
                            {

                            }
                            else
                            {
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, cr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.Enabled = true;
                                return;
                            }

                        }
                    }

                    else
                    {
                        // With a non-empty list, devamke is set again on every pass. The order is
                        // therefore marked as collected only when the last line in ToplamaNo order
                        // has nothing left and is not skipped.
                        if (dstoplama.Count() > 0)

                        {
                            bool devamke = false;
                            foreach (var item in dstoplama.OrderBy(x => x.ToplamaNo))
                            {
                                if (item.kalan == 0 && item.atlandi == false)
                                {
                                    devamke = true;
                                }
                                else
                                {
                                    devamke = false;
                                }

                            }
                            if (devamke)
                            {
                                // Marks the tracking number as collected. Success shows the
                                // completion message; failure shows the server text and returns
                                // while the form is still on the stock page.
                                DefaultReturn cr = mdl.ToplandıIsaretle(Tools.Tamsayi(txtTakipNo.Text));
                                if (cr.Basarili)
                                {
                                    MessageBox.Show("Toplama Tamamlandı");

                                }
                                else
                                {
                                    this.Enabled = false;
                                    tl.MesajGoster(this.Text, cr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    this.Enabled = true;
                                    return;
                                }
                            }
                        }

                    }

                    // Unless the mark above failed, the form always returns to the order entry
                    // page after calling siradakimusteri.
                    siradakimusteri();
                    xtraTabControl1.SelectedTabPage = pageGiris;

                }
            }
        }

        #endregion Stok

        /// <summary>
        /// On load, parameters are set first, then siradakimusteri is called, and the dump and
        /// source pallet layout items are hidden from the layout.
        /// </summary>
        private void frm_408_RT_ToplamaEmirleri_Load(object sender, EventArgs e)
        {

            SetParameters();
            siradakimusteri();
            lytDump.Visibility = LayoutVisibility.Never;
            lytKaynakPalet.Visibility = LayoutVisibility.Never;


        }

        /// <summary>
        /// Skips the current order. It sends the tracking number, the series and the customer code
        /// kept in txtAciklama.Tag to SiparisAtla.
        /// </summary>
        private void btnSiparisAtla_Click(object sender, EventArgs e)
        {

            Loading.Show(Utilities.Oturum.o, this);
            Loading.Description("Lütfen Bekleyiniz.");
            Evrak evrak = new Evrak
            {
                Takipno = Tools.Tamsayi(txtTakipNo.Text),
                Seri = TxtSeri.Text.ToString(),
                Carikod = txtAciklama.Tag.ToString()
            };
            DefaultReturn dr = mdl.SiparisAtla(evrak);
            // On failure the loading screen is closed before the message, and the form stays on
            // the current order.
            if (!dr.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Enabled = true;
                return;
            }
            // siradakimusteri runs while the loading screen is still shown, and the screen is
            // closed afterwards.
            siradakimusteri();
            Loading.Close();

        }

        /// <summary>
        /// Takes the current order for picking. A positive result from ToplamayaAlindi goes
        /// straight to the stock page. Otherwise SiparisKontrol checks the series. A positive
        /// result there reassigns the order with ToplamayaAlindiAtama and reloads its lines with
        /// SiparisDevamEt. Either way, SiparisTamamlandımı then decides between closing the order
        /// and going to picking.
        /// </summary>
        private void btnToplamaBasla_Click(object sender, EventArgs e)
        {
            Loading.Show(Utilities.Oturum.o, this);
            Loading.Description("Lütfen Bekleyiniz.");
            DefaultReturn dr = mdl.ToplamayaAlindi(Tools.Tamsayi(txtTakipNo.Text));
            if (!dr.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Enabled = true;
                return;
            }
            // Sonuc is read as an integer, and only a value above zero counts as success of the
            // first claim.
            int sonr = Tools.Tamsayi(dr.Sonuc) ;
            if (sonr > 0)
            {
                siradakistok();
                xtraTabControl1.SelectedTabPage = pageStok;
                Loading.Close();
            }
            else

            {
                dr = mdl.SiparisKontrol(TxtSeri.Text.ToString(), 0);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                sonr = Tools.Tamsayi(dr.Sonuc);
                if (sonr > 0)
                {
                    // Tells the operator that the order is held by someone else before taking it
                    // over.
                    MessageBox.Show("Bu Sipariş Başkası Tarafından Alındı Değiştiriliyor");
                    dr = mdl.ToplamayaAlindiAtama(Tools.Tamsayi(txtTakipNo.Text));
                    if (!dr.Basarili)
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    Loading.Description("Lütfen Bekleyiniz.");
                    // Reloads the order's pick lines for this tracking number and the depot held
                    // in Depo.
                    dr = mdl.SiparisDevamEt(Tools.Tamsayi(txtTakipNo.Text), Depo);
                    if (!dr.Basarili)
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }

                    // SiparisDevamEt returns the lines as JSON. A null result becomes an empty
                    // list, so the count check below can run.
                    _dstoplama = JsonConvert.DeserializeObject<List<SrcToplama>>(dr.Sonuc);
                    if (_dstoplama == null)
                    {
                        _dstoplama = new List<SrcToplama>();
                    }

                    // Only a non-empty result replaces dstoplama and the grid's data source; an
                    // empty one keeps the lines that were loaded before.
                    if (_dstoplama.Count > 0)
                    {
                        dstoplama = _dstoplama;
                        gridControlToplama.DataSource = dstoplama;


                        decimal top;
                        top = 0;


                        foreach (var item in _dstoplama)
                        {
                            top += item.sipmiktar;
                        }
                        // The header controls and the form caption are filled from the first line
                        // only, since the loop breaks after one pass.
                        foreach (var item in _dstoplama)
                        {
                            TxtSeri.Text = item.seri;
                            txtTakipNo.Text = item.Takipno.ToString();
                            lbldepo.Text = item.Depo.ToString();
                            txtAciklama.Text = Tools.getstring(item.cariunvan);
                            lblBolge.Text = Tools.getstring(item.Bolge);
                            this.Text = Tools.getstring(item.Bolge);
                            lblToplamaTipi.Text = Tools.getstring(item.ToplamaTipi);
                            break;
                        }
                    }

                    Loading.Close();

                }
                // Runs whether or not the order was taken over. It uses txtTakipNo, which the
                // reload above may just have overwritten from the first line.
                dr = mdl.SiparisTamamlandımı(Tools.Tamsayi(txtTakipNo.Text));
                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                sonr = Tools.Tamsayi(dr.Sonuc);
                // A result of zero means the order is complete. It is marked as collected and the
                // form moves on with siradakimusteri without opening the stock page.
                if (sonr == 0)
                {
                    MessageBox.Show("Bu Sipariş Tamamlandı.");
                    dr = mdl.ToplandıIsaretle(Tools.Tamsayi(txtTakipNo.Text));
                    if (!dr.Basarili)
                    {
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    siradakimusteri();
                    return;
                }
                else
                {
                    // Work remains, so picking starts at the next stock on the stock page.
                    Loading.Close();
                    siradakistok();
                    xtraTabControl1.SelectedTabPage = pageStok;
                }


            }
        }

        #region Barkod Okuma

        /// <summary>
        /// On Enter in the basket field, it sends every picking field to SepetKontrol in an Evrak
        /// for checking. If that passes and a collection area is typed, the area is looked up in
        /// the depot.
        /// </summary>
        private void TxtSepet_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {


                // Both sides of the condition test the same key, so only Return triggers the
                // handler.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    mdl_408_RT_ToplamaEmirleri.Evrak evrak = new mdl_408_RT_ToplamaEmirleri.Evrak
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
                    DefaultReturn dr = mdl.SepetKontrol(evrak);
                    if (!dr.Basarili)
                    {
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    if (!string.IsNullOrEmpty(TxtToplamaAlani.Text))
                    {
                        // Looks up the typed collection area in the depot from lbldepo; the result
                        // is a JSON list of REEL_LOKASYON.
                        dr = mdllokasyon.ReadData(Utilities.Oturum.o, TxtToplamaAlani.Text, Tools.Tamsayi(lbldepo.Text));
                        if (!dr.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Enabled = true;
                            return;
                        }
                        List<REEL_LOKASYON> dslokasyon;
                        dslokasyon = Newtonsoft.Json.JsonConvert.DeserializeObject<List<REEL_LOKASYON>>(dr.Sonuc);
                        // Only the first returned location is checked, since both branches leave
                        // the loop. A collection point replaces the typed text with its stored
                        // location code and moves focus to the location field. Any other location
                        // is rejected with a prompt to scan a collection area. An empty list
                        // leaves the text and focus unchanged.
                        foreach (var item in dslokasyon)
                        {
                            if (item.ls_toplamaNoktasi == true)
                            {
                                TxtToplamaAlani.Text = item.ls_lokasyon;
                                TxtLokasyon.Focus();
                                break;
                            }
                            else
                            {
                                Loading.Close();
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, "Toplama Alanı Barkodu Okutunuz", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.Enabled = true;
                                return;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception, including a JSON parse error, is shown in full as an error
                // message, and focus stays in the field.
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// On Enter in the location field, it looks up the scanned location in the depot and
        /// accepts it only if it is not a collection point.
        /// </summary>
        private void TxtLokasyon_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(TxtLokasyon.Text))
                    {
                        DefaultReturn dr = mdllokasyon.ReadData(Utilities.Oturum.o, TxtLokasyon.Text, Tools.Tamsayi(lbldepo.Text));
                        if (!dr.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Enabled = true;
                            return;
                        }
                        List<REEL_LOKASYON> dslokasyon;
                        dslokasyon = Newtonsoft.Json.JsonConvert.DeserializeObject<List<REEL_LOKASYON>>(dr.Sonuc);

                        // Only the first result is examined, because the loop breaks after one
                        // pass. A collection point is refused with a message and the handler
                        // returns. Any other location replaces the typed text with its stored
                        // location code.
                        foreach (var item in dslokasyon)
                        {
                            if (item.ls_toplamaNoktasi == true)
                            {
                                Loading.Close();
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, "Lokasyonda Toplama Barkodu Okutulamaz", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.Enabled = true;
                                return;
                            }
                            else
                            {
                                TxtLokasyon.Text = item.ls_lokasyon;

                            }
                            break;
                        }
                        // Focus moves to the barcode field after an accepted location, and also
                        // when the lookup returned no rows, in which case the typed text is kept.
                        TxtBarkod.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the lookup or JSON parsing end up here and are shown in full; the
                // location field keeps its text.
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        #endregion Barkod Okuma
    }
}
