/*
 * Runs an order-picking screen: it loads one order into dssiparis, walks its lines one at a time,
 * checks each scanned location, barcode and quantity, and reports every pick to the server model
 * before moving on. siradakimusteri and yenisiparis fill the header boxes and the grid from the
 * server. btnToplamaBasla_Click checks and locks the order and hands over to siradakistok, and
 * btnEkle_Click sends each pick and calls siradakistok again. State is shared through dssiparis,
 * the Depo field and the header boxes: later calls read txtTakipNo, TxtSeri, TxtSira,
 * txtMusteri.Tag and lbldepo back as inputs, so an order must be loaded first. When siradakistok
 * finds no line left, it calls ToplandıIsaretle for the tracking number, prints a label and loads
 * the next order.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.Sistem.PrintOptions;
using ZallaNix.WMS.Operasyon;
using JalmeRia;
using DalleDex;
using DalleDex.StokYonetimi.Kartlar;
using DalleDex.WMS.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static JalmeRia.Params;
using static TeldaRia.enumarations;

using mdl = ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim;

namespace BririLix.WMS.Operasyon
{
    public partial class frm_432_SiparisToplamaEveTeslim : XtraForm
    {
        /// <summary>
        /// Order-picking model that every server step of this form goes through. Each call returns
        /// a DefaultReturn: Basarili is checked, and Sonuc is shown as a message on failure or read
        /// as JSON with Newtonsoft.Json on success.
        /// </summary>
        mdl mdl;
        private Sistem.Tools tl = new Sistem.Tools();
        DEPOLAR_MDL mdldepo;
        /// <summary>
        /// Location model. ReadData resolves a scanned location text against a warehouse.
        /// DepodakiMiktar gives the quantity of a stock item at a location, which both caps the
        /// amount shown in siradakistok and rejects picks in btnEkle_Click.
        /// </summary>
        MDL_LOKASYON mdllokasyon;
        /// <summary>
        /// Stock model used to read a stock card by code, to expand a pallet barcode with
        /// PaletDetay and to convert pallet quantities with StokBirimHesapla.
        /// </summary>
        STOKLAR_MDL mdlstok;
        PARTILOT_MDL mdlpartilot;
        /// <summary>
        /// Barcode-definition model. When ReadData2 fails for a scanned text, the handlers fall
        /// back to reading that same text directly as a stock code.
        /// </summary>
        BARKOD_TANIMLARI_MDL mdlbarkod;
        /// <summary>
        /// Print helper that returns, as JSON, the print profile used for the collection label in
        /// siradakistok and btnToplamaEtiketBas_Click.
        /// </summary>
        mdlprintfunctions _mdlprint;

        /// <summary>
        /// Lines of the loaded order, bound to the grid on the Siparis tab. Loading an order
        /// replaces this instance with a new BindingList rather than refilling it, so the grid is
        /// rebound each time. siradakistok and btnEkle_Click change kalan, okunan, sipmiktar and
        /// atlandi on these row objects in place, and those local values decide which line is
        /// offered next.
        /// </summary>
        BindingList<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis> dssiparis = new BindingList<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis>();
        Params p = new Params();
        /// <summary>
        /// Printer name passed with print profile 164 in both label-printing paths; it starts
        /// empty.
        /// </summary>
        string printname = "";
        /// <summary>
        /// Warehouse number from parameter P10009, set by SetParameters before the first order is
        /// loaded. It selects which orders the server offers, and which warehouse stock is read in
        /// siradakistok and btnEkle_Click. Location lookups and SiparisToplanıyor use the order
        /// line's warehouse shown in lbldepo instead.
        /// </summary>
        int Depo = 0;
        /// <summary>
        /// Orders skipped with Atla during the life of this form, appended once per click with no
        /// duplicate check; nothing in this class removes entries.
        /// </summary>
        List<SiparisAtlama> siparisatlamaListesi = new List<SiparisAtlama>();


        public frm_432_SiparisToplamaEveTeslim()
        {
            InitializeComponent();
          
            // The order model and the print helper are built around the session in
            // Utilities.Oturum.o. The other models take no arguments and receive Oturum.o on each
            // call instead.
            mdl = new mdl(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdllokasyon = new MDL_LOKASYON();
            mdldepo = new DEPOLAR_MDL();
            mdlstok = new STOKLAR_MDL();
            mdlpartilot = new PARTILOT_MDL();
            mdlbarkod = new BARKOD_TANIMLARI_MDL();
            _mdlprint = new mdlprintfunctions(Utilities.Oturum.o, Utilities.Oturum.o.session);
        }

        /// <summary>
        /// Reads parameter P10009 for this form's Tag and the session user and stores it in Depo.
        /// Load calls it before siradakimusteri because every next-order query passes Depo.
        /// </summary>
        public void SetParameters()
        {
            Params.Parametre odDepartman = p.ParametreOku(Utilities.Oturum.o, Tools.Tamsayi(Tag), Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.P10009);
            // Only the conversion is guarded: a null parameter result, or an exception from
            // Tamsayi, is swallowed and Depo keeps its current value, which is 0 on first use.
            try
            {
                Depo = Tools.Tamsayi(odDepartman.sonuc);
            }
            catch { }

        }
        /// <summary>
        /// Resets the header boxes on the Giris tab and the picking boxes on the Stok tab, then
        /// detaches and empties the order lines. txtMusteri.Tag is set to an empty string rather
        /// than null because the Atla, Başla and Ekle handlers call Tag.ToString() on it.
        /// </summary>
        public void Temizle()
        {
            txtTakipNo.Text = "";
            txtMusteri.Text = "";
            txtMusteri.Tag = "";
            TxtSira.Text = "";
            TxtSeri.Text = "";
            txtililce.Text = "";
            txtTeslimEdilecekKisi.Text = string.Empty;
            txtTeslimYeri.Text=string.Empty;
            lblsiparisdeci.Text = "...";

            txtKaynakLokasyon.Text = "";
            txtStok.Text = "";
            txtStokAdi.Text = "";
            clcToplanacakMiktar.Text = "";
            TxtLokasyon.Text = "";
            TxtBarkod.Text = "";
            clcMiktar.Text = "";


            // The grid is detached before the list is cleared. Clear acts on the instance
            // dssiparis holds right now; the next load assigns a new list in any case.
            gridControl1.DataSource = null;
            dssiparis.Clear();
        }

        /// <summary>
        /// Loads an order, trying for a new one first: it asks SiradakiSiparis for the next order
        /// of Depo and falls back to an order already in progress only when none comes back.
        /// siradakimusteri uses the reverse priority. It opens no loading panel itself but closes
        /// the caller's panel before each error message.
        /// </summary>
        private void yenisiparis()
        {
            DefaultReturn r = new DefaultReturn();

            r = mdl.SiradakiSiparis(Depo);
            if (!r.Basarili)
            {
                // This error path closes the loading panel, then disables the form while the
                // message call runs and enables it again before returning. The same sequence
                // recurs in many handlers below.
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            // The result is a single Evrak header whose Seri and Sira decide the branch below.
            var e = JsonConvert.DeserializeObject<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Evrak>(r.Sonuc);

            // An Evrak with an empty Seri and a Sira of 0 is treated as no new order. The form is
            // cleared and the in-progress order for Depo is loaded instead, together with the
            // tracking number stored on its rows.
            if (e.Seri == "" && e.Sira == 0)
            {
                Temizle();
                r = mdl.SiradakiSiparisDevamEt(Depo);
                if (!r.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // A JSON null gives a null list, which is replaced by an empty one so the Count
                // test is safe. With no rows, the form stays as Temizle left it.
                var itm = JsonConvert.DeserializeObject<List<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis>>(r.Sonuc);
                if(itm == null)
                {
                    itm= new List<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis>();
                }
                if (itm.Count > 0)
                {
                    // dssiparis now wraps the deserialized list, so siradakistok and btnEkle_Click
                    // work on these same row objects.
                    dssiparis = new BindingList<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis>(itm);
                    gridControl1.DataSource = dssiparis;
                    decimal sipmik = 0;

                    foreach (ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis d in itm)
                    {
                        sipmik += d.sipmiktar;
                    }

                    // The header boxes are filled from the first row alone. The break ends the
                    // loop after one pass, and later rows are not compared with it.
                    foreach (ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis d in itm)
                    {
                        TxtSeri.Text = d.seri;
                        TxtSira.Text = Convert.ToString(d.Sira);
                        txtMusteri.Text = d.cariunvan;
                        txtMusteri.Tag = d.carikod;
                        txtililce.Text = d.cariilice;
                        lblsiparisdeci.Text = d.Desi;
                        txtTeslimEdilecekKisi.Text = d.TeslimEdilecekKisi;
                        txtTeslimYeri.Text = d.TeslimAdresi;
                        // On this path the tracking number is read from the row, whereas the
                        // new-order path below asks the server for one.
                        txtTakipNo.Text =Convert.ToString(d.Takipno);
                        lbldepo.Text = d.Depo.ToString();
                        break;
                    }

                }
            }
            else
            {
                // A new order's lines are read by the Seri and Sira of the returned Evrak.
                r = mdl.SiradakiSiparisDetay(e.Seri, e.Sira);
                if (!r.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var itm = JsonConvert.DeserializeObject<List<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis>>(r.Sonuc);
                if (itm == null)
                {
                    itm = new List<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis>();
                }
                // Because null was replaced just above, this block always runs. With an empty list
                // the grid shows no rows, and the header boxes keep what they showed before, since
                // this branch does not call Temizle.
                if (itm != null)
                {
                    dssiparis = new BindingList<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis>(itm);
                    gridControl1.DataSource = dssiparis;
                    decimal sipmik = 0;

                    foreach (ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis d in itm)
                    {
                        sipmik += d.sipmiktar;

                    }
                    foreach (ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis d in itm)
                    {
                        TxtSeri.Text = d.seri;
                        TxtSira.Text = Convert.ToString(d.Sira);
                        txtMusteri.Text = d.cariunvan;
                        txtMusteri.Tag = d.carikod;
                        txtililce.Text = d.cariilice;
                        lblsiparisdeci.Text = d.Desi;
                        txtTeslimEdilecekKisi.Text = d.TeslimEdilecekKisi;
                        txtTeslimYeri.Text = d.TeslimAdresi;
                        lbldepo.Text = d.Depo.ToString();
                        break;
                    }
                }
                // A new order gets a fresh tracking number from TakipNo. If that call fails,
                // txtTakipNo keeps its previous text, and later calls read that text back as the
                // order's tracking number.
                r = mdl.TakipNo();
                if (r.Basarili)
                {
                    txtTakipNo.Text = r.Sonuc.ToString();
                }
            }



        }
        /// <summary>
        /// Loads the next order, trying first for one in progress. It clears the form and asks
        /// SiradakiSiparisDevamEt for Depo. Only when that list is empty does it take a new order
        /// through SiradakiSiparis, its lines and a fresh tracking number. It opens the loading
        /// panel itself and closes it on each return path. Load, the end of a finished order in
        /// siradakistok and both cancel paths in btnToplamaBasla_Click call it.
        /// </summary>
        private void siradakimusteri()
        {
            DefaultReturn r = new DefaultReturn();
            BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
            BririLix.SharedForms.Loading.Description("Lütfen Bekleyiniz.");
            Temizle();
            // Temizle runs first, so a failed call below leaves an empty form rather than the
            // previous order.
            r = mdl.SiradakiSiparisDevamEt(Depo);
            if (!r.Basarili)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            var itm = JsonConvert.DeserializeObject<List<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis>>(r.Sonuc);
            if(itm == null)
            {
                itm= new List<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis>();
            }
            if (itm.Count > 0)
            {
                dssiparis = new BindingList<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis>(itm);
                gridControl1.DataSource = dssiparis;
                decimal sipmik = 0;

                foreach (ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis d in itm)
                {
                    sipmik += d.sipmiktar;

                }

                // As in yenisiparis, only the first row fills the header, including the tracking
                // number stored with the order.
                foreach (ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis d in itm)
                {
                    TxtSeri.Text = d.seri;
                    TxtSira.Text = Convert.ToString(d.Sira);
                    txtMusteri.Text = d.cariunvan;
                    txtMusteri.Tag = d.carikod;
                    txtililce.Text = d.cariilice;
                    lblsiparisdeci.Text = d.Desi;
                    txtTeslimEdilecekKisi.Text = d.TeslimEdilecekKisi;
                    txtTeslimYeri.Text = d.TeslimAdresi;
                    txtTakipNo.Text = Convert.ToString(d.Takipno);
                    lbldepo.Text = d.Depo.ToString();
                    break;
                }

            }
            else
            {
                r = mdl.SiradakiSiparis(Depo);
                if (!r.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var x = JsonConvert.DeserializeObject<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Evrak>(r.Sonuc);
                r = mdl.SiradakiSiparisDetay(x.Seri, x.Sira);
                if (!r.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var itmx = JsonConvert.DeserializeObject<List<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis>>(r.Sonuc);

                // A null detail list leaves the grid unbound and the header empty, since Temizle
                // already ran.
                if (itmx != null)
                {
                    dssiparis = new BindingList<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis>(itmx);
                    gridControl1.DataSource = dssiparis;
                    decimal sipmik = 0;
                    foreach (ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis d in itmx)
                    {
                        sipmik += d.sipmiktar;

                    }
                    foreach (ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis d in itmx)
                    {
                        TxtSeri.Text = d.seri;
                        TxtSira.Text = Convert.ToString(d.Sira);
                        txtMusteri.Text = d.cariunvan;
                        txtMusteri.Tag = d.carikod;
                        txtililce.Text = d.cariilice;
                        lblsiparisdeci.Text = d.Desi;
                        txtTeslimEdilecekKisi.Text = d.TeslimEdilecekKisi;
                        txtTeslimYeri.Text = d.TeslimAdresi;
                        lbldepo.Text = d.Depo.ToString();
                        break;
                    }

                }
                // A new order takes a fresh tracking number from the server. If the call fails,
                // txtTakipNo stays empty here because Temizle ran first.
                r = mdl.TakipNo();
                if (r.Basarili)
                {
                    txtTakipNo.Text = r.Sonuc.ToString();
                }

            }
            // The success path closes the panel here; the error paths above close it before their
            // message.
            BririLix.SharedForms.Loading.Close();
        }
        /// <summary>
        /// Chooses and shows the next line to pick, or finishes the order when none is left. Lines
        /// are visited in list order; the first with kalan above zero and atlandi false is shown
        /// with its source location from StokLokasyonu, and the method returns. If no such line
        /// exists, skipped lines can be offered again. Otherwise ToplandıIsaretle is called for the
        /// tracking number, a label is printed and siradakimusteri loads the next order.
        /// btnToplamaBasla_Click and btnEkle_Click call it after each step.
        /// </summary>
        private void siradakistok()
        {
            foreach (ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis d in dssiparis)
            {
                if (d.kalan > 0 && !d.atlandi)
                {
                    txtStok.Text = d.stokkodu;
                    txtStokAdi.Text = d.stokadi;
                    // The amount to pick starts at the line's kalan and may be lowered below to
                    // the stock at the source location.
                    clcToplanacakMiktar.Value = d.kalan;
                    // The line's renkpointer and bedenpointer go along with its stock code and
                    // Depo. On success, Sonuc is the location text written to txtKaynakLokasyon.
                    DefaultReturn r = mdl.StokLokasyonu(d.stokkodu, Depo,d.renkpointer,d.bedenpointer);

                    if (r.Basarili)
                    {

                        txtKaynakLokasyon.Text = r.Sonuc.ToString();
                        // An empty location leaves the loop with break rather than return.
                        // Execution then continues into the end-of-order section below, with this
                        // line's stock still on screen.
                        if (txtKaynakLokasyon.Text == "")
                        {
                            break;
                        }

                        // Reads the stock at that location for this line's variant in Depo, as of
                        // today's date.
                        decimal DepodakiMiktar = mdllokasyon.DepodakiMiktar(Utilities.Oturum.o, txtKaynakLokasyon.Text, d.stokkodu, "", 0, ""
                            , d.renkpointer, d.bedenpointer, Depo, DateTime.Now.Date, "", "");
                        // Worked example: kalan 10 with 6 at the location shows 6 to pick, and
                        // with 12 at the location it stays 10. Only the shown amount is capped;
                        // the line's kalan is not changed.
                        if (clcToplanacakMiktar.Value > DepodakiMiktar) { clcToplanacakMiktar.Value = DepodakiMiktar; }
                    }
                    else
                    {
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }

                    // Scan fields are reset for the new line, and focus goes to txtKaynakPalet,
                    // where the scanning sequence on the Stok tab starts.
                    TxtLokasyon.Text = "";
                    TxtBarkod.Text = "";
                    clcMiktar.Value = 0;
                    txtKaynakPalet.Focus();
                    return;
                }
            }
            bool devam = false, atlandidevam = false;


            // Reached only when no unskipped line has anything left. The first skipped line with
            // kalan above zero triggers a single yes/no question, and the loop ends after it
            // whatever the answer.
            foreach (ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis d in dssiparis)
            {
                if (d.kalan > 0 & d.atlandi)
                {
                    if (MessageBox.Show("Atlanmış Stoklar Tekrar Kontrol Edilsin mi", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        atlandidevam = true;
                    }
                    break;
                }
            }

            // On yes, atlandi is cleared on every skipped line that is still open, and the method
            // calls itself. The first of those lines is then shown again; the recursion stops
            // because those lines no longer count as skipped.
            if (atlandidevam)
            {
                foreach (ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis d in dssiparis)
                {
                    if (d.kalan > 0 & d.atlandi)
                    {
                        d.atlandi = false;
                    }
                }
                siradakistok();
            }
            else
            {
                if (devam)
                {
                    if (MessageBox.Show("Atlanmış Siparişler \n  KAPANACAK ! \nDevam Etmek istiyor musunuz", "", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        foreach (ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis d in dssiparis)
                        {
                            if (d.kalan > 0 & d.atlandi)
                            {
                                d.atlandi = false;
                            }
                        }
                        siradakistok();
                        return;
                    }
                    else
                    {
                        DefaultReturn Sonuc = mdl.ToplandıIsaretle(Tools.Tamsayi(txtTakipNo.Text));
                        if (!Sonuc.Basarili)
                        {
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, Sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        foreach (ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis d in dssiparis)
                        {
                            if (d.kalan > 0 & d.atlandi)
                            {
                                Sonuc = mdl.SiparisKapat(Tools.getguid(d.sipguid));
                                if (!Sonuc.Basarili)
                                {
                                    this.Enabled = false;
                                    tl.MesajGoster(this.Text, Sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    this.Enabled = true;
                                    return;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With no open lines left, or after answering no to the question above,
                    // ToplandıIsaretle is called for the tracking number. Lines still marked
                    // atlandi stay open in the local list.
                    DefaultReturn Sonuc = mdl.ToplandıIsaretle(Tools.Tamsayi(txtTakipNo.Text));
                    if (!Sonuc.Basarili)
                    {
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, Sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                }

                // The completion notice appears before the label data is fetched.
                MessageBox.Show("Toplama Tamamlandı");
                // Label data is fetched by tracking number and printed with print profile 164. A
                // failed EtiketYazdir or PrintProfile result returns before siradakimusteri, which
                // leaves this order on screen. An exception, by contrast, is caught, and the next
                // order still loads.
                try
                {
                    DefaultReturn Sonuc = mdl.EtiketYazdir(Tools.getstring(txtTakipNo.Text));
                    if (!Sonuc.Basarili)
                    {
                        BririLix.SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, Sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    BririLix.SharedForms.Loading.Close();
                    // DESI is the DataSet that EtiketYazdir returned as JSON; it is handed
                    // unchanged to FormYazdir as the print data.
                    var DESI = JsonConvert.DeserializeObject<DataSet>(Sonuc.Sonuc);
                    Sonuc = _mdlprint.PrintProfile(164, printname);
                    if (!Sonuc.Basarili)
                    {
                        tl.ShowWarningMessage(this, this.Text, Sonuc.Sonuc);
                        return;
                    }
                    PrintProfile printprofile = JsonConvert.DeserializeObject<PrintProfile>(Sonuc.Sonuc);
                    Sistem.PrintOptions.PrintFunctions yaz = new Sistem.PrintOptions.PrintFunctions();
                    Sonuc = yaz.FormYazdir(Utilities.Oturum.o, printprofile, DESI, this, 1);
                }
                catch (Exception)
                {
                }

                // After the label step, the next order is loaded and the view returns to the Giris
                // tab.
                siradakimusteri();
                xtraTabControl1.SelectedTabPage = pageGiris;
            }
        }

        /// <summary>
        /// SetParameters must run first, because siradakimusteri queries orders by the Depo value
        /// it sets.
        /// </summary>
        private void frm_432_SiparisToplamaEveTeslim_Load(object sender, EventArgs e)
        {
            SetParameters();
            siradakimusteri();

        }

        /// <summary>
        /// Skips the current order. It records the order in siparisatlamaListesi, sends SiparisAtla
        /// the tracking number, Seri, Sira and customer code from the header, and then loads
        /// another order.
        /// </summary>
        private void btnSiparisAtla_Click(object sender, EventArgs e)
        {
            BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
            BririLix.SharedForms.Loading.Description("Lütfen Bekleyiniz.");

            ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Evrak evrak = new ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Evrak { Takipno = Tools.Tamsayi(txtTakipNo.Text), Seri = TxtSeri.Text.ToString(), Sira = Tools.Tamsayi(TxtSira.Text), Carikod = txtMusteri.Tag.ToString() };

            // The entry is added before the server call, so it stays in the list even when
            // SiparisAtla fails.
            siparisatlamaListesi.Add(new SiparisAtlama() { TakipNo = Tools.Tamsayi(txtTakipNo.Text), Seri = TxtSeri.Text.ToString(), Sira = Tools.Tamsayi(TxtSira.Text) });

            DefaultReturn Sonuc = mdl.SiparisAtla(evrak);
            if (!Sonuc.Basarili)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, Sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }

            // When the current order is found in the list, yenisiparis runs, which asks for a new
            // order first. siradakimusteri would instead try to resume an order in progress first.
            var durum = siparisatlamaListesi.Any(x => x.TakipNo == Tools.Tamsayi(txtTakipNo.Text)
                                                           && x.Seri == TxtSeri.Text.ToString()
                                                           && x.Sira == Tools.Tamsayi(TxtSira.Text));
            if (durum)
            {
                yenisiparis();
            }
            else
            {
                siradakimusteri();
            }

            // yenisiparis closes the panel only on its error paths, so the success path closes it
            // here.
            BririLix.SharedForms.Loading.Close();
        }
        /// <summary>
        /// Starts or resumes picking the order shown on the Giris tab. KalanSiparisVarmı returns a
        /// count in Sonuc for the tracking number. When that count is zero, SiparisKontrol and
        /// SiparisTamamlandımı check the order by Seri and Sira; if either check fails,
        /// ToplanacakSiparisİptal is called and another order is loaded. Otherwise the order is
        /// sent to SiparisToplanıyor and locked with SiparisKilitle, and siradakistok opens a line
        /// on the Stok tab.
        /// </summary>
        private void btnToplamaBasla_Click(object sender, EventArgs e)
        {

            BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
            BririLix.SharedForms.Loading.Description("Lütfen Bekleyiniz.");

            
            DefaultReturn Sonuc = mdl.KalanSiparisVarmı(Tools.Tamsayi(txtTakipNo.Text));
            if (!Sonuc.Basarili)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, Sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }

            int varmi = Tools.Tamsayi(Sonuc.Sonuc);

            // Above zero, the current line is shown and the order is locked at once. This branch
            // then continues past the else into the SiparisToplanıyor section like the other one.
            if (varmi > 0)
            {
                siradakistok();
                xtraTabControl1.SelectedTabPage = pageStok;

                Sonuc = mdl.SiparisKilitle(TxtSeri.Text.ToString(), Tools.Tamsayi(TxtSira.Text));

                if (!Sonuc.Basarili)
                {
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, Sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

            }
            else
            {

                // A count of zero leads to two checks before picking may start, both keyed by Seri
                // and Sira from the header.
                Sonuc = mdl.SiparisKontrol(TxtSeri.Text.ToString(), Tools.Tamsayi(TxtSira.Text));
                if (!Sonuc.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, Sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                varmi = Tools.Tamsayi(Sonuc.Sonuc);
                // A positive SiparisKontrol count is reported as the order being taken by someone
                // else. ToplanacakSiparisİptal is called for the tracking number, and
                // siradakimusteri loads another order.
                if (varmi > 0)
                {
                    MessageBox.Show("Bu Sipariş Başkası Tarafından Alındı Değiştiriliyor");

                    Sonuc = mdl.ToplanacakSiparisİptal(Tools.Tamsayi(txtTakipNo.Text));

                    if (!Sonuc.Basarili)
                    {
                        BririLix.SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, Sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }

                    siradakimusteri();
                    return;
                }

                Sonuc = mdl.SiparisTamamlandımı(TxtSeri.Text.ToString(), Tools.Tamsayi(TxtSira.Text));
                if (!Sonuc.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, Sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                varmi = Tools.Tamsayi(Sonuc.Sonuc);
                // A SiparisTamamlandımı result of 0 is reported as the order being completed and
                // is handled the same way as the check above.
                if (varmi == 0)
                {
                    MessageBox.Show("Bu Sipariş Tamamalandı. Değiştiriliyor..");

                    Sonuc = mdl.ToplanacakSiparisİptal(Tools.Tamsayi(txtTakipNo.Text));

                    if (!Sonuc.Basarili)
                    {
                        BririLix.SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, Sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }

                    siradakimusteri();
                    return;
                }
            }

            // This Evrak carries the order line's warehouse from lbldepo, not the Depo parameter
            // that btnEkle_Click puts in its Evrak.
            ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Evrak evrak = new ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Evrak { Takipno = Tools.Tamsayi(txtTakipNo.Text), Seri = TxtSeri.Text.ToString(), Sira = Tools.Tamsayi(TxtSira.Text), Carikod = txtMusteri.Tag.ToString(), Depo = Tools.Tamsayi(lbldepo.Text) };

            Sonuc = mdl.SiparisToplanıyor(evrak);



            if (!Sonuc.Basarili)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, Sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }

            // The order is locked only after SiparisToplanıyor has succeeded.
            Sonuc = mdl.SiparisKilitle(TxtSeri.Text.ToString(), Tools.Tamsayi(TxtSira.Text));

            if (!Sonuc.Basarili)
            {
                this.Enabled = false;
                tl.MesajGoster(this.Text, Sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            BririLix.SharedForms.Loading.Close();
            // siradakistok may show its yes/no question or the completion notice; these appear
            // after the panel has been closed.
            siradakistok();
            xtraTabControl1.SelectedTabPage = pageStok;
        }

        /// <summary>
        /// On Enter, checks the scanned location against the order line's warehouse in lbldepo and
        /// replaces the text with the name the server returns. Only the first returned location
        /// counts: one starting with SEPET is rejected with a message, and the text is left as
        /// scanned. An empty result leaves the text unchanged and still moves on to the barcode
        /// box. Any exception, including one from a null list, is shown in full.
        /// </summary>
        private void TxtLokasyon_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    if (!string.IsNullOrEmpty(TxtLokasyon.Text))
                    {
                        DefaultReturn Sonuc = mdllokasyon.ReadData(Utilities.Oturum.o, TxtLokasyon.Text,
                            Tools.Tamsayi(lbldepo.Text));

                        if (!Sonuc.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, Sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        
                        var itm = JsonConvert.DeserializeObject<List<REEL_LOKASYON>>(Sonuc.Sonuc);
                        foreach (var r in itm)
                        {
                            if(r.ls_lokasyon.StartsWith("SEPET"))
                            {
                                BririLix.SharedForms.Loading.Close();
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, "Lokasyonda Sepet Barkodu Okutulamaz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.Enabled = true;
                                return;
                            }
                            TxtLokasyon.Text = r.ls_lokasyon;
                            break;

                        }


                        // Moving focus makes this box fire Leave, so TxtLokasyon_Leave repeats the
                        // lookup on the text written just above.
                        TxtBarkod.Focus();


                    }
                }
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// On Return, checks that the scanned barcode belongs to the stock shown in txtStok. When
        /// it does, focus moves to the quantity box, prefilled with the amount to pick. The text is
        /// first looked up as a barcode definition and, if that fails, read as a stock code. A
        /// mismatch clears the box and asks again. TxtBarkod_Leave and btnEkle_Click repeat this
        /// check.
        /// </summary>
        private void TxtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {


                    if (!string.IsNullOrEmpty(TxtBarkod.Text))
                    {
                        DefaultReturn r = mdlbarkod.ReadData2(Utilities.Oturum.o, TxtBarkod.Text);
                        if (r.Basarili == false)
                        {
                            // Fallback: the scanned text is read as the stock code itself, so
                            // entering exactly the code shown in txtStok passes the check.
                            r = mdlstok.ReadData(Utilities.Oturum.o, TxtBarkod.Text);
                            if (!r.Basarili)
                            {
                                BririLix.SharedForms.Loading.Close();
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.Enabled = true;
                                return;
                            }
                            var std = JsonConvert.DeserializeObject<STOKLAR>(r.Sonuc);
                            if (txtStok.Text == std.sto_kod)
                            {
                                // Focus moves first, so TxtBarkod_Leave fires and runs its own
                                // copy of this check before the amount is copied from
                                // clcToplanacakMiktar.
                                clcMiktar.Focus();
                                clcMiktar.Value = clcToplanacakMiktar.Value;
                            }
                            else
                            {
                                BririLix.SharedForms.Loading.Close();
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.Enabled = true;
                                TxtBarkod.Text = "";
                                TxtBarkod.Focus();
                                return;
                            }

                        }
                        else
                        {
                            // A barcode definition points to its stock code; that stock card is
                            // read and then compared with txtStok according to the barcode's link
                            // type.
                            var barkodlar = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(r.Sonuc);
                            r = mdlstok.ReadData(Utilities.Oturum.o, barkodlar.bar_stokkodu);
                            if (!r.Basarili)
                            {
                                BririLix.SharedForms.Loading.Close();
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.Enabled = true;
                                return;
                            }
                            var StdAna = JsonConvert.DeserializeObject<STOKLAR>(r.Sonuc);

                            // Only ANA_UNBARKODU_ILE, KOLINO and CIKISLI_KOLINO are compared with
                            // txtStok and prefill the amount. The other listed types, and any type
                            // not listed, pass without a check and leave focus in the barcode box.
                            switch ((Bar_BaglantiTipi)barkodlar.bar_baglantitipi)
                            {

                                case Bar_BaglantiTipi.ANA_UNBARKODU_ILE:
                                    if (txtStok.Text == StdAna.sto_kod)
                                    {
                                        clcMiktar.Focus();
                                        clcMiktar.Value = clcToplanacakMiktar.Value;
                                    }
                                    else
                                    {
                                        BririLix.SharedForms.Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;
                                        TxtBarkod.Text = "";
                                        TxtBarkod.Focus();
                                        return;
                                    }
                                    break;
                                case Bar_BaglantiTipi.YERLI_ALTERNATIF_UNBARKODU_ILE:
                                    break;
                                case Bar_BaglantiTipi.ITHALAT_ALTERNATIF_UNBARKODU_ILE:
                                    break;
                                case Bar_BaglantiTipi.KOLINO:
                                case Bar_BaglantiTipi.CIKISLI_KOLINO:
                                    if (txtStok.Text == StdAna.sto_kod)
                                    {
                                        clcMiktar.Focus();
                                        clcMiktar.Value = clcToplanacakMiktar.Value;
                                    }
                                    else
                                    {
                                        BririLix.SharedForms.Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;
                                        TxtBarkod.Text = "";
                                        TxtBarkod.Focus();
                                        return;
                                    }
                                    break;
                                case Bar_BaglantiTipi.T3_RKod:
                                    break;
                                case Bar_BaglantiTipi.P3_PKod:
                                    break;
                            }

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Records one pick. After checking location, amount and barcode, it builds an Evrak for
        /// the current stock, lowers the matching line's kalan in dssiparis and sends the Evrak to
        /// mdl.Ekle, then calls siradakistok for the next line. A failing check shows a message,
        /// moves focus to the field concerned and returns before anything is changed.
        /// clcMiktar_KeyDown calls it directly with null arguments, which it does not read.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            try
            {
                #region Kontrol

                // Checks run in a fixed order: location, amount above zero, barcode, amount
                // against the order, amount against location stock, and then the barcode's stock
                // code.
                if (TxtLokasyon.EditValue == null)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Lokasyon Okutunuz Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    TxtLokasyon.Focus();
                    return;
                }

                if (clcMiktar.Value <= 0)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Miktar Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    clcMiktar.Focus();
                    return;
                }


                
                if (TxtBarkod.EditValue == null)
                {

                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Barkod Okutunuz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    TxtBarkod.Focus();
                    return;
                }

                // Both amounts pass through Tools.Tamsayi before being compared, so the test uses
                // those converted values rather than the raw decimals.
                if (Tools.Tamsayi(clcToplanacakMiktar.Value) < Tools.Tamsayi(clcMiktar.Value))
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Sipariş Miktarını aşamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    TxtBarkod.Focus();
                    return;
                }

                // Reads the stock at the scanned location for txtStok in the Depo warehouse, as of
                // today; unlike siradakistok, no color or size pointer is passed. Worked example:
                // entering 8 with 6 at the location fails, while entering 8 with 8 at the location
                // passes.
                decimal sto_Lokasyonlardakiayrisikli_miktar = mdllokasyon.DepodakiMiktar(
                               Utilities.Oturum.o, TxtLokasyon.Text,txtStok.Text,"", 0, ""
                               ,0, 0, Depo, DateTime.Now.Date, "", "");

                if (clcMiktar.Value > sto_Lokasyonlardakiayrisikli_miktar)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Lokasyon Miktarını aşamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;

                    TxtBarkod.Focus();
                    return;

                }
                // The barcode is verified again without the link-type switch used by the scan
                // handlers. Any barcode definition passes if its stock code equals txtStok;
                // otherwise the text must itself be that stock code.
                if (!string.IsNullOrEmpty(TxtBarkod.Text))
                {
                    DefaultReturn r = mdlbarkod.ReadData2(Utilities.Oturum.o, TxtBarkod.Text);
                    if (r.Basarili)
                    {
                        var itm = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(r.Sonuc);
                        r = mdlstok.ReadData(Utilities.Oturum.o, itm.bar_stokkodu);
                        if (!r.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        var s = JsonConvert.DeserializeObject<STOKLAR>(r.Sonuc);
                        if (txtStok.Text == s.sto_kod)
                        {
                        }
                        else
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            TxtBarkod.Text = "";
                            TxtBarkod.Focus();
                            return;
                        }
                    }
                    else { 
                        r = mdlstok.ReadData(Utilities.Oturum.o, TxtBarkod.Text);
                        if (!r.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        var s = JsonConvert.DeserializeObject<STOKLAR>(r.Sonuc);
                        if (txtStok.Text == s.sto_kod)
                        {
                        }
                        else
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            TxtBarkod.Text = "";
                            TxtBarkod.Focus();
                            return;
                        }
                    }
                }
                #endregion

                // The loading panel opens only after validation; the error paths above call Close
                // regardless.
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);

                // The Evrak takes Depo from the parameter, the order keys and customer code from
                // the header boxes, and the location, barcode, pallet and amounts from the Stok
                // tab. ToplamaNo, KalanMiktar and SiparisGuid are filled from the matching line
                // below.
                ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Evrak evrak = new ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Evrak
                {
                    Seri = TxtSeri.Text,
                    Sira = Tools.Tamsayi(TxtSira.Text),
                    Carikod = txtMusteri.Tag.ToString(),
                    Depo = Depo,
                    Takipno = Tools.Tamsayi(txtTakipNo.Text),
                    Lokasyon = TxtLokasyon.Text.ToString(),
                    Miktar = Tools.getdeci(clcMiktar.Value),
                    ToplamaMiktar = Tools.getdeci(clcToplanacakMiktar.Value),
                    Stokkodu = txtStok.Text.ToString(),
                    Barkod = TxtBarkod.Text.ToString(),
                    KaynakPalet = txtKaynakPalet.Text.ToString()
                };

                // Every line whose stokkodu equals txtStok is updated. If a stock code appears on
                // more than one line, each one is reduced and the Evrak keeps the values of the
                // last.
                foreach (ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis s in dssiparis)
                {
                    if (s.stokkodu == txtStok.Text)
                    {
                        if (clcMiktar.Value > s.kalan)
                        {
                            // ToplamaNo is copied from the line when it is positive and set to 0
                            // otherwise, in both branches.
                            if (s.ToplamaNo > 0)
                            {
                                evrak.ToplamaNo = s.ToplamaNo;
                            }
                            else { evrak.ToplamaNo = 0; }
                            s.sipmiktar = clcMiktar.Value - s.kalan;
                            s.okunan = s.sipmiktar;
                            s.kalan = 0;
                            evrak.KalanMiktar = s.kalan;
                            evrak.SiparisGuid = Tools.getguid(s.sipguid);
                        }
                        else
                        {
                            if (s.ToplamaNo > 0)
                            {
                                evrak.ToplamaNo = s.ToplamaNo;
                            }
                            else { evrak.ToplamaNo = 0; }
                            // Worked example: kalan 10, okunan 0 and 4 entered give okunan 4,
                            // kalan 6 and KalanMiktar 6 in the Evrak. siradakistok then offers
                            // this line again with 6, or less if the location holds less.
                            s.okunan = s.okunan + clcMiktar.Value;
                            s.kalan = s.kalan - Tools.getdeci(clcMiktar.Value);
                            evrak.KalanMiktar = s.kalan;
                            evrak.SiparisGuid = Tools.getguid(s.sipguid);

                        }
                    }
                }
                // The line in dssiparis was already changed above, so if Ekle fails, the local
                // kalan and okunan stay reduced while the server has not recorded the pick.
                DefaultReturn Sonuc = mdl.Ekle(evrak);
                if (!Sonuc.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, Sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // After a successful pick the scan fields are emptied. siradakistok then selects
                // the next open line, which is this same line while its kalan is above zero, or
                // finishes the order.
                BririLix.SharedForms.Loading.Close();
                TxtLokasyon.Text = "";
                txtKaynakPalet.Text = "";
                TxtBarkod.Text = "";
                clcMiktar.EditValue = null;
                siradakistok();


                // The grid is refreshed so the changed okunan and kalan values appear on the
                // Siparis tab.
                gridControl1.RefreshDataSource();
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Return in the quantity box acts like the Ekle button.
        /// </summary>
        private void clcMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnEkle_Click(null, null);
            }
        }
        private void btnAtla_Click(object sender, EventArgs e)
        {
            foreach (ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis d in dssiparis)
            {
                if (d.kalan > 0 && d.stokkodu == txtStok.Text)
                {
                    d.atlandi = true;
                }
            }
            siradakistok();
        }

        /// <summary>
        /// Clears only the scan fields of the current line; the line itself and its amounts stay as
        /// they are.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            txtKaynakPalet.Text = "";
            TxtLokasyon.Text = "";
            TxtBarkod.Text = "";
            clcMiktar.Value = 0;
            txtKaynakPalet.Focus();
        }
        /// <summary>
        /// Runs the same lookup as TxtLokasyon_KeyDown whenever the box loses focus with text in
        /// it, including right after KeyDown moves focus to the barcode box. A location written by
        /// txtKaynakPalet_KeyDown is checked here only if focus later passes through this box.
        /// </summary>
        private void TxtLokasyon_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(TxtLokasyon.Text))
                {
                    DefaultReturn r = mdllokasyon.ReadData(Utilities.Oturum.o, TxtLokasyon.Text, Tools.Tamsayi(lbldepo.Text));
                    if (!r.Basarili)
                    {
                        BririLix.SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    var itm = JsonConvert.DeserializeObject<List<REEL_LOKASYON>>(r.Sonuc);
                    foreach (var rl in itm)
                    {
                        if (rl.ls_lokasyon.StartsWith("SEPET"))
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, "Lokasyonda Sepet Barkodu Okutulamaz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        TxtLokasyon.Text = rl.ls_lokasyon;
                        break;

                    }


                    TxtBarkod.Focus();


                }
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Runs the same barcode check as TxtBarkod_KeyDown whenever the barcode box loses focus
        /// with text in it. This includes the moment TxtBarkod_KeyDown moves focus to clcMiktar, so
        /// a valid scan is checked twice and clcMiktar is prefilled twice.
        /// </summary>
        private void TxtBarkod_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(TxtBarkod.Text))
                {
                    DefaultReturn r = mdlbarkod.ReadData2(Utilities.Oturum.o, TxtBarkod.Text);
                    if (r.Basarili==false)
                    {
                        r = mdlstok.ReadData(Utilities.Oturum.o, TxtBarkod.Text);
                        if (!r.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        var s = JsonConvert.DeserializeObject<STOKLAR>(r.Sonuc);
                        if (txtStok.Text == s.sto_kod)
                        {
                            clcMiktar.Focus();
                            clcMiktar.Value = clcToplanacakMiktar.Value;
                        }
                        else
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            TxtBarkod.Text = "";
                            TxtBarkod.Focus();
                            return;
                        }

                    }
                    else
                    {
                        var barkodlar = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(r.Sonuc);
                        r = mdlstok.ReadData(Utilities.Oturum.o, barkodlar.bar_stokkodu);
                        if (!r.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        var StdAna = JsonConvert.DeserializeObject<STOKLAR>(r.Sonuc);

                        switch ((Bar_BaglantiTipi)barkodlar.bar_baglantitipi)
                        {

                            case Bar_BaglantiTipi.ANA_UNBARKODU_ILE:
                                if (txtStok.Text == StdAna.sto_kod)
                                {
                                    clcMiktar.Focus();
                                    clcMiktar.Value = clcToplanacakMiktar.Value;
                                }
                                else
                                {
                                    BririLix.SharedForms.Loading.Close();
                                    this.Enabled = false;
                                    tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    this.Enabled = true;
                                    TxtBarkod.Text = "";
                                    TxtBarkod.Focus();
                                    return;
                                }
                                break;
                            case Bar_BaglantiTipi.YERLI_ALTERNATIF_UNBARKODU_ILE:
                                break;
                            case Bar_BaglantiTipi.ITHALAT_ALTERNATIF_UNBARKODU_ILE:
                                break;
                            case Bar_BaglantiTipi.KOLINO:
                            case Bar_BaglantiTipi.CIKISLI_KOLINO:
                                if (txtStok.Text == StdAna.sto_kod)
                                {
                                    clcMiktar.Focus();
                                    clcMiktar.Value = clcToplanacakMiktar.Value;
                                }
                                else
                                {
                                    BririLix.SharedForms.Loading.Close();
                                    this.Enabled = false;
                                    tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    this.Enabled = true;
                                    TxtBarkod.Text = "";
                                    TxtBarkod.Focus();
                                    return;
                                }
                                break;
                            case Bar_BaglantiTipi.T3_RKod:
                                break;
                            case Bar_BaglantiTipi.P3_PKod:
                                break;
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// On Return, while the barcode box is still empty, expands a scanned pallet barcode into a
        /// location and an amount for the current stock. The text must not contain TPL and must
        /// resolve through ReadData2 to a PALETKODU definition. Other definition types show a
        /// message, and text with no definition does nothing. PaletDetay returns the pallet's rows
        /// with Miktar, Lokasyon and Stokkodu columns, and focus moves to the barcode box when any
        /// row exists.
        /// </summary>
        private void txtKaynakPalet_KeyDown(object sender, KeyEventArgs e)
        {


            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (string.IsNullOrEmpty(TxtBarkod.Text))
                    {
                        // Text containing TPL is rejected before any lookup, and focus is sent to
                        // the barcode box.
                        if (txtKaynakPalet.Text.Contains("TPL"))
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, "Toplama Etiketi Okutamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            TxtBarkod.Focus();
                            return;
                        }
                        DefaultReturn r = mdlbarkod.ReadData2(Utilities.Oturum.o, txtKaynakPalet.Text);
                        if (r.Basarili)
                        {
                            var itmtanim = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(r.Sonuc);
                            Bar_BaglantiTipi itm2 = (Bar_BaglantiTipi)itmtanim.bar_baglantitipi;
                            switch (itm2)
                            {

                                case Bar_BaglantiTipi.PALETKODU:

                                    int birim = 1;

                                    r = mdlstok.PaletDetay(Utilities.Oturum.o, txtKaynakPalet.Text, 0);

                                    if (!r.Basarili)
                                    {
                                        BririLix.SharedForms.Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;
                                        return;
                                    }
                                    var dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                                    if (dt.Rows.Count > 0)
                                    {
                                        string EtiketDeger = txtKaynakPalet.Text;

                                        // Every row with a non-zero Miktar writes its Lokasyon
                                        // into TxtLokasyon, so the last such row wins whatever its
                                        // stock code. Setting Text this way fires neither the
                                        // KeyDown nor the Leave handler of that box, so the SEPET
                                        // test is not applied to it.
                                        foreach (DataRow dr in dt.Rows)
                                        {

                                            if (Tools.Tamsayi(dr["Miktar"]) == 0) { continue; }
                                            string Lokasyon = Tools.getstring(dr["Lokasyon"]);
                                            TxtLokasyon.Text = Lokasyon;


                                        }

                                        foreach (DataRow dr in dt.Rows)
                                        {
                                            // Only non-zero rows of the stock shown in txtStok go
                                            // on to fill the amount.
                                            if (Tools.Tamsayi(dr["Miktar"]) == 0) { continue; }
                                            if (Tools.getstring(dr["Stokkodu"]) != txtStok.Text)
                                            {
                                                continue;
                                            }

                                            r = mdlstok.PaletDetay(Utilities.Oturum.o, TxtBarkod.Text, 0);

                                            if (!r.Basarili)
                                            {
                                                BririLix.SharedForms.Loading.Close();
                                                this.Enabled = false;
                                                tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                this.Enabled = true;
                                                return;
                                            }

                                            // The row's Miktar is converted by StokBirimHesapla
                                            // with unit 1 and written to clcMiktar. With several
                                            // matching rows, the last row's amount remains.
                                            clcMiktar.Value = mdlstok.StokBirimHesapla(Utilities.Oturum.o, Tools.getstring(dr["Stokkodu"]), 1, Tools.getdeci(dr["Miktar"]), birim);
                                            r = mdlstok.ReadData(Utilities.Oturum.o, Tools.getstring(dr["Stokkodu"]));
                                            if (!r.Basarili)
                                            {
                                                BririLix.SharedForms.Loading.Close();
                                                this.Enabled = false;
                                                tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                this.Enabled = true;
                                                return;
                                            }
                                            var stk = JsonConvert.DeserializeObject<STOKLAR>(r.Sonuc);
                                            r = mdlstok.ReelReadData(Utilities.Oturum.o, txtStok.Text);
                                            if (!r.Basarili)
                                            {
                                                BririLix.SharedForms.Loading.Close();
                                                this.Enabled = false;
                                                tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                this.Enabled = true;
                                                return;
                                            }
                                            var lanveviktable = JsonConvert.DeserializeObject<REEL_STOKLAR>(r.Sonuc);
                                        }
                                        // Focus moves to the barcode box even when no row matched
                                        // txtStok; in that case clcMiktar keeps its earlier value.
                                        TxtBarkod.Focus();

                                    }
                                    break;
                                default:
                                    tl.MesajGoster(this.Text, "Barkod Okutunuz..! ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Loads an order picked from the table returned by SiradakiSiparisler(0) instead of taking
        /// the next one in line. The table goes to F10 together with this form's size and location,
        /// and this form is disabled while ShowDialog runs. After a selection the form is cleared
        /// and the chosen row loaded. A positive value in column 0 resumes by tracking number
        /// through SiradakiSiparisDevamEtTakipno; otherwise columns 1 and 2 give Seri and Sira for
        /// SiradakiSiparisDetay, and a fresh tracking number is requested.
        /// </summary>
        private void btnSiparisSec_Click(object sender, EventArgs e)
        {
            try
            {
                // This Loading.Show overload takes the form's size and location instead of the
                // session and owner used by the other handlers.
                BririLix.SharedForms.Loading.Show(this.Size, this.Location);

                DefaultReturn r = mdl.SiradakiSiparisler(0);

                if (!r.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    tl.MesajGoster("Siparisler Listelenemedi.", r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                var dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);

                F10 f = new F10(dt, this.Size, this.Location);
                
              

                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                f.ShowDialog();
                // Without a selection, the order already on screen stays loaded.
                if (f.selected)
                {
                    Temizle();

                    // A value in column 0 above zero is taken as an existing tracking number.
                    if (Tools.Tamsayi(f.GetValue(0)) > 0)
                    {
                        r = mdl.SiradakiSiparisDevamEtTakipno(Tools.Tamsayi(f.GetValue(0)));
                        if (!r.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }

                        var itm = JsonConvert.DeserializeObject<List<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis>>(r.Sonuc);
                        if (itm == null)
                        {
                            itm = new List<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis>();
                        }
                        if (itm.Count > 0)
                        {
                            dssiparis = new BindingList<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis>(itm);
                            gridControl1.DataSource = dssiparis;
                            decimal sipmik = 0;

                            foreach (ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis d in itm)
                            {
                                sipmik += d.sipmiktar;

                            }

                            foreach (ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis d in itm)
                            {
                                TxtSeri.Text = d.seri;
                                TxtSira.Text = Convert.ToString(d.Sira);
                                txtMusteri.Text = d.cariunvan;
                                txtMusteri.Tag = d.carikod;
                                txtililce.Text = d.cariilice;
                                lblsiparisdeci.Text = d.Desi;
                                txtTeslimEdilecekKisi.Text = d.TeslimEdilecekKisi;
                                txtTeslimYeri.Text = d.TeslimAdresi;
                                txtTakipNo.Text = Convert.ToString(d.Takipno);
                                lbldepo.Text = d.Depo.ToString();
                                break;
                            }

                        }
                    }
                    else
                    {
                        r = mdl.SiradakiSiparisDetay(f.GetValue(1).ToString(), Tools.Tamsayi(f.GetValue(2)));
                        if (!r.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        var itm = JsonConvert.DeserializeObject<List<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis>>(r.Sonuc);
                        // An empty list binds an empty grid; the header stays empty because
                        // Temizle ran above.
                        if (itm != null)
                        {
                            dssiparis = new BindingList<ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis>(itm);
                            gridControl1.DataSource = dssiparis;
                            decimal sipmik = 0;

                            foreach (ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis d in itm)
                            {
                                sipmik += d.sipmiktar;

                            }
                            foreach (ZallaNix.WMS.Operasyon.mdl_432_SiparisToplamaEveTeslim.Srcsiparis d in itm)
                            {
                                TxtSeri.Text = d.seri;
                                TxtSira.Text = Convert.ToString(d.Sira);
                                txtMusteri.Text = d.cariunvan;
                                txtMusteri.Tag = d.carikod;
                                txtililce.Text = d.cariilice;
                                lblsiparisdeci.Text = d.Desi;
                                txtTeslimEdilecekKisi.Text = d.TeslimEdilecekKisi;
                                txtTeslimYeri.Text = d.TeslimAdresi;
                                lbldepo.Text = d.Depo.ToString();
                                break;
                            }
                        }
                        r = mdl.TakipNo();
                        if (r.Basarili)
                        {
                            txtTakipNo.Text = r.Sonuc.ToString();
                        }
                    }

                }

                f.Dispose();
                // The form was disabled before ShowDialog; each error return above, and the catch
                // below, sets Enabled back to true itself.
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster("Siparis Listeleme", ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Prints the collection label for the tracking number in txtTakipNo on demand, using the
        /// same EtiketYazdir data and print profile 164 as the end of siradakistok, without moving
        /// to another order. It closes the loading panel even though this handler does not open
        /// one.
        /// </summary>
        private void btnToplamaEtiketBas_Click(object sender, EventArgs e)
        {
            DefaultReturn Sonuc = mdl.EtiketYazdir(Tools.getstring(txtTakipNo.Text));
            if (!Sonuc.Basarili)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, Sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            BririLix.SharedForms.Loading.Close();
            var DESI = JsonConvert.DeserializeObject<DataSet>(Sonuc.Sonuc);
            Sonuc = _mdlprint.PrintProfile(164, printname);
            if (!Sonuc.Basarili)
            {
                tl.ShowWarningMessage(this, this.Text, Sonuc.Sonuc);
            }
            else
            {
                PrintProfile printprofile = JsonConvert.DeserializeObject<PrintProfile>(Sonuc.Sonuc);

                Sistem.PrintOptions.PrintFunctions yaz = new Sistem.PrintOptions.PrintFunctions();
                Sonuc = yaz.FormYazdir(Utilities.Oturum.o, printprofile, DESI, this, 1);
            }
        }

        /// <summary>
        /// Key of a skipped order as stored in siparisatlamaListesi. btnSiparisAtla_Click compares
        /// entries field by field with Any, since the class defines no equality of its own.
        /// </summary>
        public class SiparisAtlama
        {
            public int TakipNo { get; set; }
            public string Seri { get; set; }
            public int Sira { get; set; }
        }
    }
}
