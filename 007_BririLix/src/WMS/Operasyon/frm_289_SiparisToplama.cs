/*
 * Drives a handheld order-picking screen with three tab pages: a header page showing the next
 * order, a stock page that walks the picker through each order line, and a grid listing the lines.
 * On load the default depot is read from a form parameter and the next order is fetched, either
 * one to resume or a fresh header plus its lines. Those lines are kept in dssiparis, which every
 * later step reads and updates, while the hidden lbldepo label carries the order's depot for
 * location and stock queries. Starting a pick runs server checks, marks and locks the order, and
 * siradakistok then shows the first open, unskipped line. The picker scans a dispatch location
 * containing RAMPA, then a pick location that must not contain RAMPA, then a barcode, and enters a
 * quantity; saving reduces the matching line, sends the pick through mdl.Ekle and moves to the
 * next line. When no line is left open, the tracking number is marked collected and the next order
 * is loaded.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars.Ribbon;
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.WMS.Evraklar;
using ZallaNix.WMS.Operasyon;
using JalmeRia;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.WMS.Operasyon
{
    public partial class frm_289_SiparisToplama : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Model behind every order-picking call on this form: loading the next order, skipping it,
        /// locking it, checking the dispatch location, saving picked quantities and marking the
        /// pick collected.
        /// </summary>
        mdl_289_SiparisToplama mdl;
        /// <summary>
        /// Used on this form only for breaking up a pallet whose boxes do not all belong to open
        /// lines of the current order.
        /// </summary>
        mdl_253_Paletleme mdl253;
        DEPOLAR_MDL mdldepo;
        /// <summary>
        /// Looks up locations by their scanned text and reports how much stock a location holds;
        /// both results gate whether a pick is accepted.
        /// </summary>
        MDL_LOKASYON mdllokasyon;
        STOKLAR_MDL mdlstok;
        PARTILOT_MDL mdlpartilot;
        /// <summary>
        /// Resolves a scanned barcode to its definition, whose bar_baglantitipi decides which of
        /// the checks below is applied to the scan.
        /// </summary>
        BARKOD_TANIMLARI_MDL mdlbarkod;
        /// <summary>
        /// Fallback lookup for a scanned code that is neither a barcode definition nor a stock
        /// code; a hit is treated as a box.
        /// </summary>
        MDL_KUTULAR mdlkutular;
        /// <summary>
        /// Reads the order row behind a scanned box so that the box's stock code can be loaded.
        /// </summary>
        SIPARISLER_MDL mdlsiparis;


        /// <summary>
        /// Shows every error and warning message on this form; the callers disable the form around
        /// each call and enable it again afterwards.
        /// </summary>
        private BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();

        /// <summary>
        /// Lines of the order being picked, shared by every step: kalan is the quantity still open,
        /// atlandi marks a skipped line, okunan accumulates what was picked, and stokkodu together
        /// with kutubarkodu identify which row a pick belongs to. The grid on the third tab is
        /// bound to this list.
        /// </summary>
        List<mdl_289_SiparisToplama.Srcsiparis> dssiparis = new List<mdl_289_SiparisToplama.Srcsiparis>();
        /// <summary>
        /// Parameter reader used by SetParameters to fetch the default depot for this form and
        /// user.
        /// </summary>
        Params p = new Params();
        /// <summary>
        /// Default depot read from the form parameter; it is passed when fetching and locking an
        /// order. Location and stock queries for the loaded order read lbldepo.Text instead, which
        /// holds the depot of that order.
        /// </summary>
        int Depo = 0;
        /// <summary>
        /// Builds all models against the current session. Nothing is loaded here; the Load event
        /// reads the parameters and fetches the first order.
        /// </summary>
        public frm_289_SiparisToplama()
        {
            InitializeComponent();
            mdl = new mdl_289_SiparisToplama(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdl253 = new mdl_253_Paletleme(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdldepo = new DEPOLAR_MDL();
            mdllokasyon = new MDL_LOKASYON();
            mdlstok = new STOKLAR_MDL();
            mdlpartilot = new PARTILOT_MDL();
            mdlbarkod = new BARKOD_TANIMLARI_MDL();
            mdlkutular = new MDL_KUTULAR();
            mdlsiparis = new SIPARISLER_MDL();
        }
        /// <summary>
        /// Reads PTP_DepoKoduVarsayilan for this form, keyed by the form Tag converted to an
        /// integer and by the logged-in user, into Depo. Only the conversion of the result sits
        /// inside the try, so anything it throws is swallowed and Depo keeps its previous value, 0
        /// on first load; an exception from ParametreOku itself reaches the caller.
        /// </summary>
        public void SetParameters()
        {
            JalmeRia.Params.Parametre olay = p.ParametreOku(Utilities.Oturum.o, Tools.Tamsayi(this.Tag), Utilities.Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.PTP_DepoKoduVarsayilan);
            try
            {
                Depo = Tools.Tamsayi(olay.sonuc);
            }
            catch { }
        }
        /// <summary>
        /// Resets the header and stock page fields, unbinds the grid and empties dssiparis before
        /// another order is loaded. txtMusteri.Tag is set to an empty string, so Tag.ToString() in
        /// the handlers has a value before any customer is loaded. txtPaletBarkodu, txtKutu and
        /// lbldepo are not reset here; loading an order or a line overwrites them.
        /// </summary>
        public void Temizle()
        {
            txtTakipNo.Text = "";
            txtMusteri.Text = "";
            txtMusteri.Tag = "";
            TxtSira.Text = "";
            TxtSeri.Text = "";
            txtililce.Text = "";
            lblsiparisAdedi.Text = "...";
            lblsiparisdeci.Text = "...";
            txtKaynakLokasyon.Text = "";
            txtStok.Text = "";
            txtStokAdi.Text = "";
            clcToplanacakMiktar.Text = "";
            TxtSepet.Text = "";
            TxtLokasyon.Text = "";
            TxtBarkod.Text = "";
            clcMiktar.Text = "";
            gridControl1.DataSource = null;
            dssiparis.Clear();
        }

        /// <summary>
        /// Loads the next order to pick. SiradakiSiparisDevamEt is asked first for an order to
        /// resume in Depo; if it returns lines they are used directly. Otherwise SiradakiSiparis
        /// returns the next order header and SiradakiSiparisDetay its lines. The lines replace
        /// dssiparis and feed the grid, the header fields come from the first line, and the count
        /// label shows the summed sipmiktar. A failed call closes the loading screen, shows the
        /// server message and returns, leaving the form as Temizle cleared it.
        /// </summary>
        private void siradakimusteri()
        {
            Loading.Show(TeldaRia.Utilities.Oturum.o, this);
            Loading.Description("Lütfen Bekleyiniz.");
            // Clearing first means that a failure further down leaves an empty form rather than
            // the previous order's values.
            this.Temizle();
            DefaultReturn result = mdl.SiradakiSiparisDevamEt(Depo);
            if (!result.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Enabled = true;
                return;
            }
            else
            {
                // A null result from deserialising is turned into an empty list, so the count
                // check below sends control to the fresh-order branch.
                List<mdl_289_SiparisToplama.Srcsiparis> Evrak = JsonConvert.DeserializeObject<List<mdl_289_SiparisToplama.Srcsiparis>>(result.Sonuc);
                if (Evrak == null)
                {
                    Evrak = new List<mdl_289_SiparisToplama.Srcsiparis>();
                }
                if (Tools.Tamsayi(Evrak.Count) > 0)
                {
                    // A copy of the returned list becomes the shared line list and the grid's data
                    // source.
                    this.dssiparis = new List<mdl_289_SiparisToplama.Srcsiparis>(Evrak);
                    gridControl1.DataSource = dssiparis;
                    // The count label shows the total ordered quantity; example: lines with
                    // sipmiktar 3, 5 and 2 give adet 10.
                    decimal adet = 0;
                    foreach (mdl_289_SiparisToplama.Srcsiparis ds in Evrak)
                    {
                        adet += ds.sipmiktar;
                    }
                    // Only the first line is read; the break ends the loop once the header fields
                    // are filled from it.
                    foreach (mdl_289_SiparisToplama.Srcsiparis ds in Evrak)
                    {
                        TxtSeri.Text = ds.seri;
                        TxtSira.Text = ds.Sira.ToString();
                        txtMusteri.Text = ds.cariunvan;
                        txtMusteri.Tag = ds.carikod;
                        txtililce.Text = ds.cariilice;
                        // The desi label shows the Desi value of that first line.
                        lblsiparisdeci.Text = ds.Desi;
                        lblsiparisAdedi.Text = adet.ToString();
                        txtTakipNo.Text = ds.Takipno.ToString();
                        // lbldepo keeps the depot of this order; later location, stock and basket
                        // queries read it back through Tools.Tamsayi(lbldepo.Text).
                        lbldepo.Text = ds.Depo.ToString();
                        break;
                    }
                }
                else
                {
                    // Nothing to resume: fetch the next order header, then its lines by Seri, Sira
                    // and Depo.
                    result = mdl.SiradakiSiparis(Depo);
                    if (!result.Basarili)
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    mdl_289_SiparisToplama.Evrak ds = JsonConvert.DeserializeObject<mdl_289_SiparisToplama.Evrak>(result.Sonuc);
                    result = mdl.SiradakiSiparisDetay(ds.Seri, ds.Sira, Depo);
                    if (!result.Basarili)
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    // If this deserialises to null the form stays as Temizle left it, and the
                    // loading screen is still closed below.
                    Evrak = JsonConvert.DeserializeObject<List<mdl_289_SiparisToplama.Srcsiparis>>(result.Sonuc);
                    if (Evrak != null)
                    {
                        this.dssiparis = new List<mdl_289_SiparisToplama.Srcsiparis>(Evrak);
                        gridControl1.DataSource = dssiparis;
                        decimal adet = 0;
                        foreach (mdl_289_SiparisToplama.Srcsiparis dr in Evrak)
                        {
                            adet += dr.sipmiktar;
                        }
                        foreach (mdl_289_SiparisToplama.Srcsiparis dr in Evrak)
                        {
                            TxtSeri.Text = dr.seri;
                            TxtSira.Text = dr.Sira.ToString();
                            txtMusteri.Text = dr.cariunvan;
                            txtMusteri.Tag = dr.carikod;
                            txtililce.Text = dr.cariilice;
                            lblsiparisdeci.Text = dr.Desi;
                            lblsiparisAdedi.Text = adet.ToString();
                            lbldepo.Text = dr.Depo.ToString();
                            break;
                        }
                    }
                }
                Loading.Close();
            }
        }


        /// <summary>
        /// Moves the stock page to the next line to pick. The first line with kalan above 0 and not
        /// skipped is shown, its source location is asked from StokLokasyonu for the order's depot
        /// and box barcode, and the quantity to collect is capped at what DepodakiMiktar reports
        /// for that location. When no such line is left, the picker may retry skipped lines;
        /// otherwise the tracking number is marked collected, the next order is loaded and the
        /// header tab is shown. btnEkle, btnAtla and btnToplamaBasla call this after changing
        /// dssiparis, and it calls itself after clearing skip flags.
        /// </summary>
        private void siradakistok()
        {
            foreach (mdl_289_SiparisToplama.Srcsiparis ds in this.dssiparis)
            {
                if (ds.kalan > 0 && ds.atlandi == false)
                {
                    txtStok.Text = ds.stokkodu;
                    txtStokAdi.Text = ds.stokadi;
                    // Starts from the line's open quantity; it is lowered below when the location
                    // holds less.
                    clcToplanacakMiktar.Value = ds.kalan;
                    txtPaletBarkodu.Text = ds.paletbarkodu;
                    txtKutu.Text = ds.kutubarkodu;
                    // The source location is looked up for the line's stock code in the order's
                    // depot, narrowed by the line's box barcode.
                    DefaultReturn result = mdl.StokLokasyonu(ds.stokkodu, Tools.Tamsayi(lbldepo.Text), 0, 0, ds.kutubarkodu);
                    if (result.Basarili)
                    {
                        txtKaynakLokasyon.Text = result.Sonuc.ToString();
                        // An empty location from the server ends the search loop; control then
                        // falls through to the skipped-line check below with this line's stock
                        // fields already filled.
                        if (txtKaynakLokasyon.Text == "")
                        {
                            break;
                        }
                        // Quantity of this stock held in the source location for the line's pallet
                        // and box barcodes in the order's depot, as of now.
                        decimal TransferMiktar = mdllokasyon.DepodakiMiktar(Utilities.Oturum.o, txtKaynakLokasyon.Text, ds.stokkodu, "", 0, "", 0, 0, Tools.Tamsayi(lbldepo.Text), DateTime.Now, ds.paletbarkodu, ds.kutubarkodu);
                        // Example: kalan 10 with 6 in the location shows 6 to collect; with 12 in
                        // the location it stays 10.
                        if (clcToplanacakMiktar.Value > TransferMiktar)
                        {
                            clcToplanacakMiktar.Value = TransferMiktar;
                        }
                    }
                    else
                    {
                        // A failed StokLokasyonu call shows its message and leaves the method with
                        // the line's fields half filled.
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    // Clears the last scan and quantity and puts focus on the barcode box for the
                    // first scan of this line.
                    TxtBarkod.Text = "";
                    clcMiktar.Value = 0;
                    TxtBarkod.Focus();
                    return;
                }
            }
            Boolean uyar = false;
            Boolean Tekrar = false;
            // Reached when no open line is left unskipped. If any open line was skipped, the
            // picker is asked once whether to check skipped lines again; the break stops after the
            // first such line.
            foreach (mdl_289_SiparisToplama.Srcsiparis ds in this.dssiparis)
            {
                if (ds.kalan > 0 && ds.atlandi == true)
                {
                    if (MessageBox.Show("Atlanmış Stoklar Tekrar Kontrol Edilsin mi", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Tekrar = true;
                    }
                    else
                    {
                        Tekrar = false;
                    }
                    break;
                }
            }
            // Yes clears the skip flag on every open skipped line and re-enters this method, whose
            // first loop then shows the first of them.
            if (Tekrar)
            {
                foreach (mdl_289_SiparisToplama.Srcsiparis ds in this.dssiparis)
                {
                    if (ds.kalan > 0 && ds.atlandi == true)
                    {
                        ds.atlandi = false;
                    }
                }
                siradakistok();
            }
            else
            {
                if (uyar)
                {
                    DefaultReturn result;
                    if (MessageBox.Show("Atlanmış Siparişler \n  KAPANACAK ! \nDevam Etmek istiyor musunuz", "", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        foreach (mdl_289_SiparisToplama.Srcsiparis ds in this.dssiparis)
                        {
                            if (ds.kalan > 0 && ds.atlandi == true)
                            {
                                ds.atlandi = false;
                            }
                        }
                        siradakistok();
                        return;
                    }
                    result = mdl.ToplandıIsaretle(Tools.Tamsayi(txtTakipNo.Text));
                    if (!result.Basarili)
                    {
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    foreach (mdl_289_SiparisToplama.Srcsiparis ds in this.dssiparis)
                    {
                        if (ds.kalan > 0 && ds.atlandi == true)
                        {
                            result = mdl.SiparisKapat(Tools.getguid(ds.sipguid));
                            if (!result.Basarili)
                            {
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.Enabled = true;
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // Marks the tracking number collected; this also runs when skipped lines are
                    // still open and the picker chose not to retry them.
                    DefaultReturn result = mdl.ToplandıIsaretle(Tools.Tamsayi(txtTakipNo.Text));
                    if (!result.Basarili)
                    {
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                }
                // After the completion message the next order is loaded and the header tab is
                // shown again.
                MessageBox.Show("Toplama Tamamlandı");
                siradakimusteri();
                xtraTabControl1.SelectedTabPage = pageGiris;
            }
        }
        /// <summary>
        /// Depo must be read before the first order is fetched, because siradakimusteri passes it
        /// to the server.
        /// </summary>
        private void frm_289_SiparisToplama_Load(object sender, EventArgs e)
        {
            SetParameters();
            this.siradakimusteri();
        }
        /// <summary>
        /// Skips the shown order on the server by its tracking number, series, number and customer
        /// code, then loads the next order. The loading screen stays open while siradakimusteri
        /// runs and is closed afterwards.
        /// </summary>
        private void btnSiparisAtla_Click(object sender, EventArgs e)
        {
            Loading.Show(TeldaRia.Utilities.Oturum.o, this);
            Loading.Description("Lütfen Bekleyiniz.");
            mdl_289_SiparisToplama.Evrak olay = new mdl_289_SiparisToplama.Evrak()
            {
                Takipno = Tools.Tamsayi(txtTakipNo.Text),
                Seri = TxtSeri.Text.ToString(),
                Sira = Tools.Tamsayi(TxtSira.Text),
                Carikod = txtMusteri.Tag.ToString()
            };
            DefaultReturn result = mdl.SiparisAtla(olay);
            if (!result.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Enabled = true;
                return;
            }
            siradakimusteri();
            Loading.Close();
        }

        /// <summary>
        /// Starts picking the shown order. KalanSiparisVarmı returns an integer in Sonuc; a
        /// positive value resumes by showing the first open line and locking the order. Otherwise
        /// SiparisKontrol and SiparisTamamlandımı decide whether the order is already held
        /// elsewhere or already completed; in either case the pending pick is cancelled with
        /// ToplanacakSiparisİptal and another order is loaded. Both the resumed and the fresh path
        /// then run SiparisToplanıyor and a lock before the stock page is shown.
        /// </summary>
        private void btnToplamaBasla_Click(object sender, EventArgs e)
        {
            Loading.Show(TeldaRia.Utilities.Oturum.o, this);
            Loading.Description("Lütfen Bekleyiniz.");
            DefaultReturn result = mdl.KalanSiparisVarmı(Tools.Tamsayi(txtTakipNo.Text));
            if (!result.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Enabled = true;
                return;
            }
            else
            {
                // Keontu is reused for the integer that each of the three checks returns in Sonuc.
                int Keontu = Tools.Tamsayi(result.Sonuc);
                if (Keontu > 0)
                {
                    siradakistok();
                    xtraTabControl1.SelectedTabPage = pageStok;
                    // The resumed path locks here and, because it does not return, locks again
                    // further down.
                    result = mdl.SiparisKilitle(TxtSeri.Text.ToString(), Tools.Tamsayi(TxtSira.Text), Depo);
                    if (!result.Basarili)
                    {
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                }
                else
                {
                    result = mdl.SiparisKontrol(TxtSeri.Text.ToString(), Tools.Tamsayi(TxtSira.Text));
                    if (!result.Basarili)
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    Keontu = Tools.Tamsayi(result.Sonuc);
                    // A positive count from SiparisKontrol shows the taken-by-someone-else
                    // message; the pending pick is cancelled and another order is loaded in its
                    // place.
                    if (Keontu > 0)
                    {
                        MessageBox.Show("Bu Sipariş Başkası Tarafından Alındı Değiştiriliyor");
                        result = mdl.ToplanacakSiparisİptal(Tools.Tamsayi(txtTakipNo.Text));
                        if (!result.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Enabled = true;
                            return;
                        }
                        siradakimusteri();
                        return;
                    }
                    result = mdl.SiparisTamamlandımı(TxtSeri.Text.ToString(), Tools.Tamsayi(TxtSira.Text));
                    if (!result.Basarili)
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    Keontu = Tools.Tamsayi(result.Sonuc);
                    // Zero from SiparisTamamlandımı shows the completed message and takes the same
                    // cancel-and-reload path.
                    if (Keontu == 0)
                    {
                        MessageBox.Show("Bu Sipariş Tamamalandı. Değiştiriliyor..");
                        result = mdl.ToplanacakSiparisİptal(Tools.Tamsayi(txtTakipNo.Text));
                        if (!result.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Enabled = true;
                            return;
                        }
                        siradakimusteri();
                        return;
                    }
                }
                // The resumed path reaches this point as well, so SiparisToplanıyor, the lock and
                // siradakistok run for it too.
                mdl_289_SiparisToplama.Evrak ds = new mdl_289_SiparisToplama.Evrak()
                {
                    Takipno = Tools.Tamsayi(txtTakipNo.Text),
                    Seri = TxtSeri.Text.ToString(),
                    Sira = Tools.Tamsayi(TxtSira.Text),
                    Carikod = txtMusteri.Tag.ToString(),
                    Depo = Tools.Tamsayi(lbldepo.Text)
                };
                // The order is marked as being picked with its header values and the order's depot
                // from lbldepo.
                result = mdl.SiparisToplanıyor(ds);
                if (!result.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                // The lock is keyed by the Depo parameter, while SiparisToplanıyor above was given
                // the order's depot from lbldepo.
                result = mdl.SiparisKilitle(TxtSeri.Text.ToString(), Tools.Tamsayi(TxtSira.Text), Depo);
                if (!result.Basarili)
                {
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                Loading.Close();
                // The first open line is shown only after the server has the order marked and
                // locked.
                siradakistok();
                xtraTabControl1.SelectedTabPage = pageStok;
            }
        }
        /// <summary>
        /// On Enter, checks the scanned dispatch location. SepetKontrol receives the whole current
        /// pick state, and a failed check shows its message. A non-empty value is then looked up as
        /// a location in the order's depot, and only the first returned record is examined: a name
        /// containing RAMPA replaces the text and focus moves to the pick location, any other name
        /// rejects the scan. An empty result leaves the text and focus unchanged.
        /// </summary>
        private void TxtSepet_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    mdl_289_SiparisToplama.Evrak ds = new mdl_289_SiparisToplama.Evrak()
                    {
                        Seri = TxtSeri.Text,
                        Sira = Tools.Tamsayi(TxtSira.Text),
                        Carikod = txtMusteri.Tag.ToString(),
                        Depo = Tools.Tamsayi(lbldepo.Text),
                        Takipno = Tools.Tamsayi(txtTakipNo.Text),
                        Lokasyon = TxtLokasyon.Text.ToString(),
                        Miktar = Tools.getdeci(clcMiktar.Value),
                        Sepet = TxtSepet.Text.ToString(),
                        Stokkodu = txtStok.Text.ToString(),
                        Barkod = TxtBarkod.Text.ToString()
                    };
                    DefaultReturn result = mdl.SepetKontrol(ds);
                    if (!result.Basarili)
                    {
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    if (!string.IsNullOrEmpty(TxtSepet.Text))
                    {
                        result = mdllokasyon.ReadData(TeldaRia.Utilities.Oturum.o, TxtSepet.Text, Tools.Tamsayi(lbldepo.Text));
                        if (!result.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Enabled = true;
                            return;
                        }
                        List<REEL_LOKASYON> Depolar = JsonConvert.DeserializeObject<List<REEL_LOKASYON>>(result.Sonuc);
                        foreach (REEL_LOKASYON DS in Depolar)
                        {
                            // Both branches leave the loop, so only the first returned location
                            // decides.
                            if (DS.ls_lokasyon.Contains("RAMPA"))
                            {
                                TxtSepet.Text = DS.ls_lokasyon;
                                // Moving focus raises Leave on this box, so TxtSepet_Leave repeats
                                // the same checks once more.
                                TxtLokasyon.Focus();
                                break;
                            }
                            else
                            {
                                Loading.Close();
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, "SEVK Barkodu Okutunuz", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.Enabled = true;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// On Enter, checks the scanned pick location against the order's depot. The first returned
        /// record decides: a name containing RAMPA is refused with a message, any other name
        /// replaces the typed text with the stored location name. Focus then moves to the barcode
        /// box, also when the lookup returned no records.
        /// </summary>
        private void TxtLokasyon_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(TxtLokasyon.Text))
                    {
                        DefaultReturn result = mdllokasyon.ReadData(TeldaRia.Utilities.Oturum.o, TxtLokasyon.Text, Tools.Tamsayi(lbldepo.Text));
                        if (!result.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Enabled = true;
                            return;
                        }
                        else
                        {
                            List<REEL_LOKASYON> Depolar = JsonConvert.DeserializeObject<List<REEL_LOKASYON>>(result.Sonuc);
                            foreach (REEL_LOKASYON DS in Depolar)
                            {
                                if (DS.ls_lokasyon.Contains("RAMPA"))
                                {
                                    Loading.Close();
                                    this.Enabled = false;
                                    tl.MesajGoster(this.Text, "Lokasyonda RAMPA Barkodu Okutulamaz", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    this.Enabled = true;
                                    return;
                                }
                                else
                                {
                                    TxtLokasyon.Text = DS.ls_lokasyon;
                                    break;
                                }
                            }
                        }
                        TxtBarkod.Focus();
                    }

                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// On Enter, identifies the scanned barcode and, when it matches the current line,
        /// pre-fills the quantity. A barcode definition found by ReadData2 must also pass
        /// PaletBarkodKontrol; a pallet barcode is then checked box by box against the order, and
        /// any other link type is compared with the shown stock code. A barcode without a
        /// definition is tried first as a stock code and then as a box, and a box is saved at once
        /// with quantity 1.
        /// </summary>
        private void TxtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(TxtBarkod.Text))
                    {
                        DefaultReturn result = mdlbarkod.ReadData2(Utilities.Oturum.o, TxtBarkod.Text);
                        if (result.Basarili)
                        {
                            BARKOD_TANIMLARI bar = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(result.Sonuc);
                            result = mdlbarkod.PaletBarkodKontrol(Utilities.Oturum.o, TxtBarkod.Text);
                            if (!result.Basarili)
                            {
                                Loading.Close();
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.Enabled = true;
                                return;
                            }
                            // Pallet scan: every box listed for the pallet must match the box
                            // barcode of a line that still has kalan above 0.
                            if (bar.bar_baglantitipi == (int)TeldaRia.enumarations.Bar_BaglantiTipi.PaletBarkodu)
                            {
                                result = mdlstok.PaletBarkoduReadData(Utilities.Oturum.o, TxtBarkod.Text);
                                if (!result.Basarili)
                                {
                                    Loading.Close();
                                    this.Enabled = false;
                                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    this.Enabled = true;
                                    return;
                                }
                                result = mdl.PaletDetayGetir(TxtBarkod.Text);
                                if (!result.Basarili)
                                {
                                    Loading.Close();
                                    this.Enabled = false;
                                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    this.Enabled = true;
                                    return;
                                }
                                List<mdl_289_SiparisToplama.PaletDetay> Depolar = JsonConvert.DeserializeObject<List<mdl_289_SiparisToplama.PaletDetay>>(result.Sonuc);

                                // When every box matches, the loop ends without setting a quantity
                                // or moving focus.
                                foreach (mdl_289_SiparisToplama.PaletDetay item in Depolar)
                                {
                                    // Example: a pallet holding boxes A and B, where only A
                                    // belongs to an open line, stops at B.
                                    if (!this.dssiparis.Any(x => (x.kutubarkodu == item.KutuBarkodu) && x.kalan > 0))
                                    {
                                        Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, "Palet Barkodunu Bozunuz !", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        this.Enabled = true;
                                        // After the warning the picker may break the pallet with
                                        // PaletBoz; either answer clears the barcode and ends the
                                        // scan.
                                        var KutuDialog = DevExpress.XtraEditors.XtraMessageBox.Show("Palet Barkodu Bozulsun Mu?" + System.Environment.NewLine,this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                                        if(KutuDialog == DialogResult.Yes)
                                        {
                                            result = mdl253.PaletBoz(1, TxtBarkod.Text, "", null, "",false);
                                            if (!result.Basarili)
                                            {
                                                Loading.Close();
                                                this.Enabled = false;
                                                tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                this.Enabled = true;
                                                return;
                                            }
                                            else
                                            {
                                                tl.MesajGoster("Bilgi", "Paletleme Bozulmuştur.!", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                            }
                                        }
                                        TxtBarkod.Text = "";
                                        TxtBarkod.Select();
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                result = mdlstok.ReadData(Utilities.Oturum.o, bar.bar_stokkodu);
                                if (!result.Basarili)
                                {
                                    Loading.Close();
                                    this.Enabled = false;
                                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    this.Enabled = true;
                                    return;
                                }
                                STOKLAR stokda = JsonConvert.DeserializeObject<STOKLAR>(result.Sonuc);
                                // Only direct, box and box-of-100 links are compared with the
                                // shown stock code; the other link types accept the scan without
                                // setting a quantity.
                                switch ((TeldaRia.enumarations.Bar_BaglantiTipi)bar.bar_baglantitipi)
                                {
                                    case TeldaRia.enumarations.Bar_BaglantiTipi.Barkoddan:
                                        if (txtStok.Text == stokda.sto_kod)
                                        {
                                            clcMiktar.Focus();
                                            // Example: with 6 left to collect, a matching scan
                                            // puts 6 in the quantity box, and Enter there calls
                                            // btnEkle.
                                            clcMiktar.Value = clcToplanacakMiktar.Value;
                                        }
                                        else
                                        {
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            this.Enabled = true;
                                            TxtBarkod.Text = "";
                                            TxtBarkod.Focus();
                                            return;
                                        }
                                        break;
                                    case TeldaRia.enumarations.Bar_BaglantiTipi.Hidden:
                                        break;
                                    case TeldaRia.enumarations.Bar_BaglantiTipi.Belirsiz:
                                        break;
                                    case TeldaRia.enumarations.Bar_BaglantiTipi.KutuBarkodu:
                                    case TeldaRia.enumarations.Bar_BaglantiTipi.KutudanAdet100:
                                        if (txtStok.Text == stokda.sto_kod)
                                        {
                                            clcMiktar.Focus();
                                            clcMiktar.Value = clcToplanacakMiktar.Value;
                                        }
                                        else
                                        {
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            this.Enabled = true;
                                            TxtBarkod.Text = "";
                                            TxtBarkod.Focus();
                                            return;
                                        }
                                        break;
                                    case TeldaRia.enumarations.Bar_BaglantiTipi.PaletBarkodu:
                                        break;
                                    case TeldaRia.enumarations.Bar_BaglantiTipi.PartiLot:
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // No barcode definition: the text is tried as a stock code, then as a
                            // box record.
                            result = mdlstok.ReadData(Utilities.Oturum.o, TxtBarkod.Text);

                            if (!result.Basarili)
                            {
                                result = mdlkutular.ReadData(Utilities.Oturum.o, TxtBarkod.Text);
                                if (!result.Basarili)
                                {
                                    Loading.Close();
                                    this.Enabled = false;
                                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    this.Enabled = true;
                                    return;
                                }
                                REEL_KUTULAR ds = JsonConvert.DeserializeObject<REEL_KUTULAR>(result.Sonuc);
                                if (ds != null)
                                {
                                    // A box counts as one unit and is saved straight away through
                                    // btnEkle, which runs its own checks on the scan.
                                    clcMiktar.Value = 1;
                                    btnEkle_Click(null, null);
                                    return;
                                }
                            }
                            else
                            {
                                STOKLAR stokda = JsonConvert.DeserializeObject<STOKLAR>(result.Sonuc);
                                if (txtStok.Text == stokda.sto_kod)
                                {
                                    clcMiktar.Focus();
                                    clcMiktar.Value = clcToplanacakMiktar.Value;
                                }
                                else
                                {
                                    Loading.Close();
                                    this.Enabled = false;
                                    tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    this.Enabled = true;
                                    TxtBarkod.Text = "";
                                    TxtBarkod.Focus();
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Validates and saves one pick. The required fields and the quantity are checked first,
        /// the barcode is identified again and the location's stock is compared with the entered
        /// quantity, and SepetKontrol then runs on the full pick state. The matching dssiparis rows
        /// are reduced, the pick is sent with mdl.Ekle, the scan fields are cleared and
        /// siradakistok moves to the next line. Each failure shows a message and returns before
        /// mdl.Ekle.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            try
            {
                // These checks test for a null EditValue; each failure puts focus on the field
                // still to fill.
                if (TxtSepet.EditValue == null)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Sepet  Barkodu Okutunuz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    TxtSepet.Focus();
                    return;
                }
                if (TxtLokasyon.EditValue == null)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Lokasyon Okutunuz Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    TxtLokasyon.Focus();
                    return;
                }
                // A quantity of zero or below is refused.
                if (clcMiktar.Value <= 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Miktar Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    clcMiktar.Focus();
                    return;
                }
                if (TxtBarkod.EditValue == null)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Barkod Okutunuz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    TxtBarkod.Focus();
                    return;
                }
                // The quantity may not exceed the quantity to collect, which siradakistok already
                // capped at the location's stock; both sides are compared after Tools.Tamsayi.
                if ((Tools.Tamsayi(clcToplanacakMiktar.Value) < Tools.Tamsayi(clcMiktar.Value)))
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Sipariş Miktarını aşamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    TxtBarkod.Focus();
                    return;
                }

                decimal miktar = 0;
                if (!string.IsNullOrEmpty(TxtBarkod.Text))
                {
                    DefaultReturn result = mdlbarkod.ReadData2(Utilities.Oturum.o, TxtBarkod.Text);
                    if (result.Basarili)
                    {
                        BARKOD_TANIMLARI bar = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(result.Sonuc);
                        result = mdlbarkod.PaletBarkodKontrol(Utilities.Oturum.o, TxtBarkod.Text);
                        if (!result.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Enabled = true;
                            return;
                        }
                        // For a pallet barcode the location count is taken for that pallet, and
                        // every box on it must still belong to an open line.
                        if (bar.bar_baglantitipi == (int)TeldaRia.enumarations.Bar_BaglantiTipi.PaletBarkodu)
                        {
                            miktar = mdllokasyon.DepodakiMiktar(Utilities.Oturum.o, TxtLokasyon.Text, txtStok.Text, "", 0, "", Tools.Tamsayi(txtKutu.Tag), 0, Tools.Tamsayi(lbldepo.Text), DateTime.Now.Date, TxtBarkod.Text.ToString(), "");
                            // Example: the location holds 4 and 6 was entered, so the pick is
                            // refused.
                            if (clcMiktar.Value > miktar)
                            {
                                Loading.Close();
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, "Lokasyon Miktarını aşamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.Enabled = true;
                                TxtBarkod.Focus();
                                return;
                            }
                            result = mdlstok.PaletBarkoduReadData(Utilities.Oturum.o, TxtBarkod.Text);
                            if (!result.Basarili)
                            {
                                Loading.Close();
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.Enabled = true;
                                return;
                            }
                            result = mdl.PaletDetayGetir(TxtBarkod.Text);
                            if (!result.Basarili)
                            {
                                Loading.Close();
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.Enabled = true;
                                return;
                            }
                            List<mdl_289_SiparisToplama.PaletDetay> Depolar = JsonConvert.DeserializeObject<List<mdl_289_SiparisToplama.PaletDetay>>(result.Sonuc);
                            foreach (mdl_289_SiparisToplama.PaletDetay item in Depolar)
                            {
                                if (!this.dssiparis.Any(x => (x.kutubarkodu == item.KutuBarkodu) && x.kalan > 0))
                                {
                                    Loading.Close();
                                    this.Enabled = false;
                                    tl.MesajGoster(this.Text, "Palet Barkodunu Bozunuz !", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    this.Enabled = true;
                                    TxtBarkod.Text = "";
                                    TxtBarkod.Select();
                                    return;
                                }
                            }
                        }
                        // For every defined barcode, pallets included, the stock is read and the
                        // location is counted again without pallet or box barcode.
                        result = mdlstok.ReadData(Utilities.Oturum.o, bar.bar_stokkodu);
                        if (!result.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Enabled = true;
                            return;
                        }
                        STOKLAR stokda = JsonConvert.DeserializeObject<STOKLAR>(result.Sonuc);
                        miktar = mdllokasyon.DepodakiMiktar(Utilities.Oturum.o, TxtLokasyon.Text, txtStok.Text, "", 0, "", Tools.Tamsayi(txtKutu.Tag), 0, Tools.Tamsayi(lbldepo.Text), DateTime.Now.Date, "", "");
                        if (clcMiktar.Value > miktar)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, "Lokasyon Miktarını aşamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Enabled = true;
                            TxtBarkod.Focus();
                            return;
                        }
                        // On a match the entered quantity is replaced by clcToplanacakMiktar, so
                        // ds1.Miktar below carries the full quantity to collect.
                        switch ((TeldaRia.enumarations.Bar_BaglantiTipi)bar.bar_baglantitipi)
                        {
                            case TeldaRia.enumarations.Bar_BaglantiTipi.Barkoddan:
                                if (txtStok.Text == stokda.sto_kod)
                                {
                                    clcMiktar.Focus();
                                    clcMiktar.Value = clcToplanacakMiktar.Value;
                                }
                                else
                                {
                                    Loading.Close();
                                    this.Enabled = false;
                                    tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    this.Enabled = true;
                                    TxtBarkod.Text = "";
                                    TxtBarkod.Focus();
                                    return;
                                }
                                break;
                            case TeldaRia.enumarations.Bar_BaglantiTipi.Hidden:
                                break;
                            case TeldaRia.enumarations.Bar_BaglantiTipi.Belirsiz:
                                break;
                            case TeldaRia.enumarations.Bar_BaglantiTipi.KutuBarkodu:
                            case TeldaRia.enumarations.Bar_BaglantiTipi.KutudanAdet100:
                                if (txtStok.Text == stokda.sto_kod)
                                {
                                    clcMiktar.Focus();
                                    clcMiktar.Value = clcToplanacakMiktar.Value;
                                }
                                else
                                {
                                    Loading.Close();
                                    this.Enabled = false;
                                    tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    this.Enabled = true;
                                    TxtBarkod.Text = "";
                                    TxtBarkod.Focus();
                                    return;
                                }
                                break;
                            case TeldaRia.enumarations.Bar_BaglantiTipi.PaletBarkodu:
                                break;
                            case TeldaRia.enumarations.Bar_BaglantiTipi.PartiLot:
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // Undefined barcode: read as a stock code, or else as a box whose location
                        // count is taken by box barcode and whose order row supplies the stock
                        // code.
                        result = mdlstok.ReadData(Utilities.Oturum.o, TxtBarkod.Text);
                        if (!result.Basarili)
                        {
                            result = mdlkutular.ReadData(Utilities.Oturum.o, TxtBarkod.Text);
                            if (!result.Basarili)
                            {
                                Loading.Close();
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.Enabled = true;
                                return;
                            }
                            miktar = mdllokasyon.DepodakiMiktar(Utilities.Oturum.o, TxtLokasyon.Text, txtStok.Text, "", 0, "", Tools.Tamsayi(txtKutu.Tag), 0, Tools.Tamsayi(lbldepo.Text), DateTime.Now.Date, "", TxtBarkod.Text.ToString());
                            if (clcMiktar.Value > miktar)
                            {
                                Loading.Close();
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, "Lokasyon Miktarını aşamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.Enabled = true;
                                TxtBarkod.Focus();
                                return;
                            }
                            REEL_KUTULAR ds = JsonConvert.DeserializeObject<REEL_KUTULAR>(result.Sonuc);
                            if (ds != null)
                            {
                                // The box's sipguid leads to its order row, and that row's
                                // sip_stok_kod is read as the stock into result.
                                result = mdlsiparis.ReadData(Utilities.Oturum.o, ds.sipguid);
                                if (!result.Basarili)
                                {
                                    Loading.Close();
                                    this.Enabled = false;
                                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    this.Enabled = true;
                                    return;
                                }
                                SIPARISLER siparis = JsonConvert.DeserializeObject<SIPARISLER>(result.Sonuc);
                                result = mdlstok.ReadData(Utilities.Oturum.o, siparis.sip_stok_kod);
                            }
                        }

                        STOKLAR stokda = JsonConvert.DeserializeObject<STOKLAR>(result.Sonuc);
                        // For an undefined barcode the scan must equal the current line's box or
                        // pallet barcode, whatever the lookups above returned.
                        if (txtKutu.Text == TxtBarkod.Text || txtPaletBarkodu.Text == TxtBarkod.Text)
                        {
                        }
                        else
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Enabled = true;
                            TxtBarkod.Text = "";
                            TxtBarkod.Focus();
                            return;
                        }

                    }
                }
                // The pick record carries the header, the dispatch and pick locations, the barcode
                // and quantity, and the expected pallet and box barcodes of the line.
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                mdl_289_SiparisToplama.Evrak ds1 = new mdl_289_SiparisToplama.Evrak()
                {
                    Seri = TxtSeri.Text,
                    Sira = Tools.Tamsayi(TxtSira.Text),
                    Carikod = txtMusteri.Tag.ToString(),
                    Depo = Tools.Tamsayi(lbldepo.Text),
                    Takipno = Tools.Tamsayi(txtTakipNo.Text),
                    Lokasyon = TxtLokasyon.Text.ToString(),
                    Miktar = Tools.getdeci(clcMiktar.Value),
                    Sepet = TxtSepet.Text.ToString(),
                    Stokkodu = txtStok.Text.ToString(),
                    Barkod = TxtBarkod.Text.ToString(),
                    PaletBarkodu = Tools.getstring(txtPaletBarkodu.Text),
                    KutuBarkodu = Tools.getstring(txtKutu.Text)
                };
                DefaultReturn result1 = mdl.SepetKontrol(ds1);
                if (!result1.Basarili)
                {
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result1.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                // Rows match on stock code and box barcode; every matching row gets the pick
                // applied and writes its guid, ToplamaNo and new kalan into ds1, so with several
                // matches the last one wins.
                foreach (mdl_289_SiparisToplama.Srcsiparis ds in this.dssiparis)
                {
                    if (ds.stokkodu == txtStok.Text && ds.kutubarkodu == txtKutu.Text)
                    {
                        // Traced example of this branch: kalan 4 and quantity 6 give sipmiktar 2,
                        // okunan 2 and kalan 0.
                        if (clcMiktar.Value > ds.kalan)
                        {
                            if (ds.ToplamaNo > 0)
                            {
                                ds1.ToplamaNo = ds.ToplamaNo;
                            }
                            else
                            {
                                ds1.ToplamaNo = 0;
                            }
                            ds.sipmiktar = clcMiktar.Value - ds.kalan;
                            ds.okunan = ds.sipmiktar;
                            ds.kalan = 0;
                            ds1.KalanMiktar = ds.kalan;
                            ds1.SiparisGuid = Tools.getguid(ds.sipguid);
                        }
                        else
                        {
                            if (ds.ToplamaNo > 0)
                            {
                                ds1.ToplamaNo = ds.ToplamaNo;
                            }
                            else
                            {
                                ds1.ToplamaNo = 0;
                            }
                            // Usual case: kalan 10 and quantity 4 add 4 to okunan, leave kalan 6,
                            // and send KalanMiktar 6.
                            ds.okunan = ds.okunan + clcMiktar.Value;
                            ds.kalan = ds.kalan - Tools.getdeci(clcMiktar.Value);
                            ds1.KalanMiktar = ds.kalan;
                            ds1.SiparisGuid = Tools.getguid(ds.sipguid);
                        }
                    }
                }
                // The in-memory rows were changed above, before this call, and stay changed
                // whatever Ekle returns.
                result1 = mdl.Ekle(ds1);
                if (!result1.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result1.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                Loading.Close();
                TxtBarkod.Text = "";
                txtKutu.Text = "";
                // txtKutu.Tag feeds the box argument of DepodakiMiktar and is reset to 0 after
                // each saved pick.
                txtKutu.Tag = 0;
                clcMiktar.EditValue = null;
                // siradakistok refills the line fields from dssiparis; the refresh then shows the
                // new kalan values in the grid.
                siradakistok();
                gridControl1.RefreshDataSource();
            }

            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Enter in the quantity box saves the pick, as the add button does.
        /// </summary>
        private void clcMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                btnEkle_Click(null, null);
            }
        }
        /// <summary>
        /// Skips the shown line: every open row with the same stock code and box barcode is
        /// flagged, and the next unskipped line is shown. Skipped rows come back once siradakistok
        /// finds no other open line and the picker agrees to retry.
        /// </summary>
        private void btnAtla_Click(object sender, EventArgs e)
        {
            foreach (mdl_289_SiparisToplama.Srcsiparis ds in this.dssiparis)
            {
                if (ds.kalan > 0 && ds.stokkodu == txtStok.Text && ds.kutubarkodu == txtKutu.Text)
                {
                    ds.atlandi = true;
                }
            }
            siradakistok();
        }
        /// <summary>
        /// Clears the scan fields so the line can be scanned again; the shown stock, the quantity
        /// to collect and txtKutu.Tag are kept. txtKutu holds the line's expected box barcode, so
        /// until siradakistok runs again the row matching in btnEkle and btnAtla compares against
        /// an empty box barcode.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            TxtSepet.Text = "";
            TxtLokasyon.Text = "";
            TxtBarkod.Text = "";
            clcMiktar.Value = 0;
            txtKutu.Text = "";
        }
        /// <summary>
        /// Lists what the dispatch location in TxtSepet already holds in the order's depot. The
        /// server returns JSON that is read into a DataTable and passed, with this form's size and
        /// position, to F10, which is shown as a modal dialog after the loading screen closes.
        /// </summary>
        private void btnYeniSepet_Click(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                DefaultReturn resultx = mdl.Sepettekiler(TxtSepet.Text, Tools.Tamsayi(lbldepo.Text));
                if (!resultx.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, resultx.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                else
                {
                    DataTable dssepetiteminfo = JsonConvert.DeserializeObject<DataTable>(resultx.Sonuc);
                    F10 report = new F10(dssepetiteminfo, this.Size, this.Location);
                    Loading.Close();
                    report.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Runs the dispatch location check of TxtSepet_KeyDown whenever focus leaves the box, also
        /// without Enter; with an empty box only SepetKontrol runs. A non-RAMPA location gets its
        /// own wording of the rejection message.
        /// </summary>
        private void TxtSepet_Leave(object sender, EventArgs e)
        {
            try
            {
                mdl_289_SiparisToplama.Evrak ds = new mdl_289_SiparisToplama.Evrak()
                {
                    Seri = TxtSeri.Text,
                    Sira = Tools.Tamsayi(TxtSira.Text),
                    Carikod = txtMusteri.Tag.ToString(),
                    Depo = Tools.Tamsayi(lbldepo.Text),
                    Takipno = Tools.Tamsayi(txtTakipNo.Text),
                    Lokasyon = TxtLokasyon.Text.ToString(),
                    Miktar = Tools.getdeci(clcMiktar.Value),
                    Sepet = TxtSepet.Text.ToString(),
                    Stokkodu = txtStok.Text.ToString(),
                    Barkod = TxtBarkod.Text.ToString()
                };
                DefaultReturn result = mdl.SepetKontrol(ds);
                if (!result.Basarili)
                {
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                if (!string.IsNullOrEmpty(TxtSepet.Text))
                {
                    result = mdllokasyon.ReadData(TeldaRia.Utilities.Oturum.o, TxtSepet.Text, Tools.Tamsayi(lbldepo.Text));
                    if (!result.Basarili)
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    List<REEL_LOKASYON> Depolar = JsonConvert.DeserializeObject<List<REEL_LOKASYON>>(result.Sonuc);
                    foreach (REEL_LOKASYON DS in Depolar)
                    {
                        if (DS.ls_lokasyon.Contains("RAMPA"))
                        {
                            TxtSepet.Text = DS.ls_lokasyon;
                            TxtLokasyon.Focus();
                            break;
                        }
                        else
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, "SEVK ALANI Barkodu Okutunuz", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Enabled = true;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Repeats the pick location check of TxtLokasyon_KeyDown when focus leaves a non-empty
        /// box, so a location entered without Enter is also checked and replaced by its stored
        /// name.
        /// </summary>
        private void TxtLokasyon_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(TxtLokasyon.Text))
                {
                    DefaultReturn result = mdllokasyon.ReadData(TeldaRia.Utilities.Oturum.o, TxtLokasyon.Text, Tools.Tamsayi(lbldepo.Text));
                    if (!result.Basarili)
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    else
                    {
                        List<REEL_LOKASYON> Depolar = JsonConvert.DeserializeObject<List<REEL_LOKASYON>>(result.Sonuc);
                        foreach (REEL_LOKASYON DS in Depolar)
                        {
                            if (DS.ls_lokasyon.Contains("RAMPA"))
                            {
                                Loading.Close();
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, "Lokasyonda RAMPA Barkodu Okutulamaz", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.Enabled = true;
                                return;
                            }
                            else
                            {
                                TxtLokasyon.Text = DS.ls_lokasyon;
                                break;
                            }
                        }
                    }

                    // Focus moves on to the barcode box after the check, as it does after Enter.
                    TxtBarkod.Focus();


                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Bound to the barcode box's Leave event; with an empty body a barcode is checked only on
        /// Enter or again in btnEkle.
        /// </summary>
        private void TxtBarkod_Leave(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Bound to the barcode box's InvalidValue event; the empty body adds no handling of its
        /// own.
        /// </summary>
        private void TxtBarkod_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {

        }
    }
}
