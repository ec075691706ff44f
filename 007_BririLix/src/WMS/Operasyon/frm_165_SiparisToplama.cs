/*
 * Runs a warehouse order-picking screen across three tabs: an order header page, a stock scanning
 * page and a grid of the order's lines. Load reads two parameters and fetches the next order
 * (resumed or new) into dssiparis. The start button runs server checks, locks the order and hands
 * off to siradakistok. siradakistok picks the next line still to collect, suggests a source
 * location and caps the quantity to what that location holds. The operator then scans basket,
 * location and barcode, plus serial or project when needed, and enters a quantity; btnEkle
 * re-validates, posts through mdl.Ekle, updates the line and calls siradakistok again, which
 * finishes the order when no line remains.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ZallaNix.MIKRO.MDL;
using ZallaNix.WMS.Operasyon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using static ZallaNix.WMS.Operasyon.mdl_165_SiparisToplama;

namespace BririLix.WMS.Operasyon
{
    public partial class frm_165_SiparisToplama : XtraForm
    {
        #region Variables
        /// <summary>
        /// Model behind every server call on this screen; each mdl call here returns an object
        /// whose Basarili flag is checked before Sonuc, which holds either an error text or a JSON
        /// or scalar payload.
        /// </summary>
        mdl_165_SiparisToplama mdl;
        BririLix.Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Used in two ways: ReadData resolves a scanned basket or location code within a depot,
        /// and DepodakiMiktar returns the quantity of a stock, colour and size on a location, which
        /// is compared with decimals.
        /// </summary>
        MDL_LOKASYON mdllokasyon;
        DEPOLAR_MDL mdldepo;
        /// <summary>
        /// Reads a stock card by code; barcode handling uses it to learn whether the stock tracks
        /// colour, size, serial (sto_detay_takip) or project (sto_karsi_program_kodu).
        /// </summary>
        STOKLAR_MDL mdlstok;
        PARTILOT_MDL mdlpartilot;
        /// <summary>
        /// Resolves a scanned barcode through ReadData2; when that call is not Basarili, the
        /// handlers treat the scanned text as a stock code instead.
        /// </summary>
        BARKOD_TANIMLARI_MDL mdlbarkod;
        /// <summary>
        /// Lines of the order being picked; the grid on the Siparis page is bound to it. kalan,
        /// okunan and atlandi are changed locally while picking, and siradakimusteri replaces the
        /// whole list for each new order.
        /// </summary>
        BindingList<Srcsiparis> dssiparis = new BindingList<Srcsiparis>();
        JalmeRia.Params p = new JalmeRia.Params();
        /// <summary>
        /// Depot from the parameter read in SetParameters. Fetching orders and the serial checks
        /// use it, while location and stock lookups use lbldepo.Text, which is copied from the
        /// order line.
        /// </summary>
        int Depo = 0;
        /// <summary>
        /// When true, the basket field is emptied and focused for every line and after every add;
        /// when false, a scanned basket is kept across lines and focus skips to the location field.
        /// </summary>
        bool SepetZorunlu = true;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the models before any data is loaded. The Load event then reads the parameters
        /// and fetches the first order.
        /// </summary>
        public frm_165_SiparisToplama()
        {
            InitializeComponent();
            mdl = new mdl_165_SiparisToplama(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdllokasyon = new MDL_LOKASYON();
            mdldepo = new DEPOLAR_MDL();
            mdlstok = new STOKLAR_MDL();
            mdlpartilot = new PARTILOT_MDL();
            mdlbarkod = new BARKOD_TANIMLARI_MDL();
            // The designer defines no grid columns, so this call only sets the footer and fits
            // widths; siradakimusteri calls GridRefresh again after binding data, when columns
            // exist.
            GridRefresh();
        }
        #endregion

        #region Method

        /// <summary>
        /// Gives every double, decimal or Int32 column two-decimal display and a footer sum. For
        /// example, a decimal column holding 3 and 2.5 shows 3.00 and 2.50 with a footer of 5.50.
        /// </summary>
        public void GridRefresh()
        {
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                if (gridView1.Columns[i].ColumnType == typeof(double) ||
                    gridView1.Columns[i].ColumnType == typeof(decimal) ||
                    gridView1.Columns[i].ColumnType == typeof(Int32))
                {
                    gridView1.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridView1.Columns[i].DisplayFormat.FormatString = "N2";
                    // The sum needs ShowFooter, which is set below as well as in the designer.
                    gridView1.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView1.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }
            gridView1.OptionsView.ShowFooter = true;
            // ColumnAutoWidth is off in the designer, so widths come only from this best fit and
            // are recomputed after each rebind.
            gridView1.BestFitColumns();
        }
        /// <summary>
        /// Reads two parameters keyed by the form's Tag (as an integer) and the session user. The
        /// value read with P10009 becomes Depo and the one read with P20426 becomes SepetZorunlu.
        /// </summary>
        public void SetParameters()
        {
            // Both reads sit outside the try block, so an exception here reaches the Load handler.
            var bolumler = p.ParametreOku(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), TeldaRia.Utilities.Oturum.o.session.userid
                                                  , 0, TeldaRia.enumarations.ParametreNo.P10009);

            var sepetzorunlu = p.ParametreOku(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), TeldaRia.Utilities.Oturum.o.session.userid
                                                  , 0, TeldaRia.enumarations.ParametreNo.P20426);
            // A conversion that throws is swallowed; Depo keeps 0 and SepetZorunlu keeps true
            // unless they were assigned before the throw.
            try
            {
                Depo = TeldaRia.Tools.Tamsayi(bolumler.sonuc);
                SepetZorunlu = TeldaRia.Tools.getbool(sepetzorunlu.sonuc);
            }
            catch { }

        }
        /// <summary>
        /// Blanks the order header, the current stock line and the scan inputs, then drops the
        /// bound lines. Colour, size, serial and project fields are not touched here.
        /// </summary>
        public void Temizle()
        {
            txtTakipNo.Text = "";
            txtMusteri.Text = "";
            // An empty string rather than null, so the later txtMusteri.Tag.ToString() calls in
            // the Evrak builders get a value even when no order was loaded.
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



            // The grid is unbound before the list is emptied; siradakimusteri then binds a new
            // BindingList rather than reusing this one.
            gridControl1.DataSource = null;
            dssiparis.Clear();

        }
        /// <summary>
        /// Loads the next order for Depo. An order already in progress (SiradakiSiparisDevamEt)
        /// takes priority and brings its own tracking number. Otherwise SiradakiSiparis returns a
        /// header, SiradakiSiparisDetay its lines, and mdl.TakipNo a new tracking number. Each
        /// failing call closes the loading panel and returns, leaving the screen as Temizle left
        /// it.
        /// </summary>
        private void siradakimusteri()
        {
            BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
            BririLix.SharedForms.Loading.Description("Lütfen Bekleyiniz.");
            // Clears first, so a failed fetch leaves no values from the previous order on screen.
            Temizle();
            var sonuc = mdl.SiradakiSiparisDevamEt(Depo);
            if (!sonuc.Basarili)
            {
                BririLix.SharedForms.Loading.Close();
                // The form is disabled while tl.MesajGoster runs and re-enabled afterwards; every
                // tl.MesajGoster call in this class is wrapped the same way.
                Enabled = false;
                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }

            // A null result (for example the JSON text null) is turned into an empty list, which
            // sends control to the new-order branch.
            var si = JsonConvert.DeserializeObject<List<Srcsiparis>>(sonuc.Sonuc);
            if (si == null)
                si = new List<Srcsiparis>();

            if (si.Count > 0)
            {
                // The grid binds to this wrapper, so line changes made in btnEkle and btnAtla show
                // after a refresh.
                dssiparis = new BindingList<Srcsiparis>(si);
                gridControl1.DataSource = dssiparis;
                GridRefresh();
                // Total ordered quantity over all lines. For example, lines of 2, 3 and 5 show 10
                // in lblsiparisAdedi.
                decimal sipadedi = new decimal();
                sipadedi = 0;
                foreach (var item in si)
                {
                    sipadedi = sipadedi + item.sipmiktar;
                }
                // Only the first line is read (break); seri, sira, customer, district, desi,
                // tracking number and depot are taken from it for the whole order.
                foreach (var item in si)
                {
                    TxtSeri.Text = item.seri;
                    TxtSira.Text = item.Sira.ToString();
                    txtMusteri.Text = item.cariunvan;
                    txtMusteri.Tag = item.carikod;
                    txtililce.Text = item.cariilice;
                    lblsiparisdeci.Text = item.Desi;
                    lblsiparisAdedi.Text = sipadedi.ToString();
                    txtTakipNo.Text = item.Takipno.ToString();
                    // lbldepo is hidden in the designer, but its text is the depot used by every
                    // later location, stock and Evrak call.
                    lbldepo.Text = item.Depo.ToString();
                    break;
                }

            }
            else
            {
                // No order in progress for this depot, so a new one is requested.
                sonuc = mdl.SiradakiSiparis(Depo);
                if (!sonuc.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                // Only Seri and Sira of the returned header are used, to fetch its lines.
                var ev = JsonConvert.DeserializeObject<Evrak>(sonuc.Sonuc);
                sonuc = mdl.SiradakiSiparisDetay(ev.Seri, ev.Sira, Depo);
                if (!sonuc.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                si = JsonConvert.DeserializeObject<List<Srcsiparis>>(sonuc.Sonuc);

                // A null line list leaves the grid unbound and the header fields blank.
                if (si != null)
                {
                    dssiparis = new BindingList<Srcsiparis>(si);
                    gridControl1.DataSource = dssiparis;
                    GridRefresh();
                    decimal sipadedi = new decimal();
                    sipadedi = 0;
                    foreach (var item in si)
                    {
                        sipadedi = sipadedi + item.sipmiktar;
                    }
                    foreach (var item in si)
                    {
                        TxtSeri.Text = item.seri;
                        TxtSira.Text = item.Sira.ToString();
                        txtMusteri.Text = item.cariunvan;
                        txtMusteri.Tag = item.carikod;
                        txtililce.Text = item.cariilice;
                        lblsiparisdeci.Text = item.Desi;
                        lblsiparisAdedi.Text = sipadedi.ToString();
                        // This branch sets no tracking number from the lines; it comes from
                        // mdl.TakipNo below.
                        lbldepo.Text = item.Depo.ToString();
                        break;
                    }

                }


                // A failing TakipNo call shows no message and leaves txtTakipNo empty.
                sonuc = mdl.TakipNo();
                if (sonuc.Basarili)
                {
                    txtTakipNo.Text = sonuc.Sonuc.ToString();
                }
            }
            // Reached by both branches once loading succeeded; every earlier return closes the
            // panel itself.
            BririLix.SharedForms.Loading.Close();

        }

        /// <summary>
        /// Moves the picker to the next line. The first loop presents the first line with kalan
        /// above 0 that is not skipped and returns. Without such a line, skipped lines are offered
        /// for another pass; otherwise the tracking number is marked as collected (and, after
        /// confirmation, skipped lines' order rows are closed) before the next order is loaded.
        /// btnToplamaBasla, btnEkle, btnAtla and the method itself through recursion all enter
        /// here.
        /// </summary>
        private void siradakistok()
        {
            foreach (var item in dssiparis)
            {
                // List order decides which line comes first; a line with kalan 0 or atlandi true
                // is passed over.
                if (item.kalan > 0 && item.atlandi == false)
                {
                    txtStok.Text = item.stokkodu;
                    txtStokAdi.Text = item.stokadi;
                    // Starts from the full remaining quantity; it is lowered below if the
                    // suggested location holds less.
                    clcToplanacakMiktar.Value = item.kalan;
                    txtRenk.Text = item.renk;
                    txtBeden.Text = item.beden;
                    // The colour and size pointers are kept in the Tags; barcode checks and
                    // btnEkle compare against them.
                    txtRenk.Tag = item.renkpointer;
                    txtBeden.Tag = item.bedenpointer;

                    // Suggests a source location for this stock, colour and size in the line's
                    // depot (lbldepo), not in Depo.
                    var kaynaklokasyon = mdl.StokLokasyonu(item.stokkodu, TeldaRia.Tools.Tamsayi(lbldepo.Text), item.renkpointer, item.bedenpointer);
                    if (kaynaklokasyon.Basarili)
                    {
                        txtKaynakLokasyon.Text = kaynaklokasyon.Sonuc.ToString();

                        // An empty suggestion ends the loop with break instead of return, so
                        // execution continues into the skipped-line and completion logic below,
                        // with the quantity left uncapped and the scan fields unchanged.
                        if (txtKaynakLokasyon.Text == "")
                        {
                            break;
                        }
                        // Example: kalan 10 but the location holds 6, so the field shows 6 and the
                        // operator picks 6 here.
                        var depomiktar = mdllokasyon.DepodakiMiktar(TeldaRia.Utilities.Oturum.o, txtKaynakLokasyon.Text, item.stokkodu, "", 0, "", item.renkpointer, item.bedenpointer, TeldaRia.Tools.Tamsayi(lbldepo.Text), DateTime.Now.Date, "", "");
                        if (clcToplanacakMiktar.Value > depomiktar)
                        {
                            clcToplanacakMiktar.Value = depomiktar;
                        }
                    }
                    else
                    {
                        // A failed lookup returns before the scan fields are reset, so values from
                        // the previous line stay in them.
                        Enabled = false;
                        tl.MesajGoster(Text, kaynaklokasyon.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }

                    // Scan inputs are reset for the new line; the basket is reset only below,
                    // depending on SepetZorunlu.
                    TxtLokasyon.Text = "";
                    TxtBarkod.Text = "";
                    clcMiktar.Value = 0;
                    if (SepetZorunlu == true)
                    {
                        TxtSepet.Text = "";
                        TxtSepet.Focus();
                    }
                    else
                    {
                        // With the basket optional, an already scanned basket is kept and focus
                        // jumps straight to the location.
                        if(string.IsNullOrEmpty(TxtSepet.Text))
                            TxtSepet.Focus();
                        else
                            TxtLokasyon.Focus();
                    }
                    // Only one line is presented per call; the next call comes after an add or a
                    // skip.
                    return;
                }
            }

            // atlanmisdevam means the operator chose to retry skipped lines; atlanmis means the
            // operator declined to retry.
            bool atlanmis = false;
            bool atlanmisdevam = false;

            foreach (var item in dssiparis)
            {
                // The question is asked once, at the first skipped line that still has quantity,
                // and break stops the scan.
                if (item.kalan > 0 & item.atlandi == true)
                {
                    if (MessageBox.Show("Atlanmış Stoklar Tekrar Kontrol Edilsin mi", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        atlanmisdevam = true;
                    }
                    else
                    {
                        atlanmis = true;
                    }
                    break;
                }
            }

            // Retrying clears atlandi on every skipped line with quantity and recurses; the first
            // loop of the new call then finds them again.
            if (atlanmisdevam == true)
            {
                foreach (var item in dssiparis)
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
                // The operator declined to retry, so a second confirmation decides whether the
                // skipped lines are closed.
                if (atlanmis == true)
                {
                    // Answering No behaves like a retry: the skips are cleared and the method
                    // recurses.
                    if (MessageBox.Show("Atlanmış Siparişler \n  KAPANACAK ! \nDevam Etmek istiyor musunuz", "", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        foreach (var item in dssiparis)
                        {
                            if (item.kalan > 0 & item.atlandi == true)
                            {
                                item.atlandi = false;
                            }
                        }
                        siradakistok();
                        return;
                    }
                    // The tracking number is marked as collected first, then each skipped line's
                    // order row is closed by its sipguid. A failure stops the loop, so rows after
                    // it are not closed.
                    var toplandismi = mdl.ToplandıIsaretle(TeldaRia.Tools.Tamsayi(txtTakipNo.Text));
                    if (!toplandismi.Basarili)
                    {
                        Enabled = false;
                        tl.MesajGoster(Text, toplandismi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }

                    foreach (var item in dssiparis)
                    {
                        if (item.kalan > 0 & item.atlandi == true)
                        {
                            toplandismi = mdl.SiparisKapat(TeldaRia.Tools.getguid(item.sipguid));
                            if (!toplandismi.Basarili)
                            {
                                Enabled = false;
                                tl.MesajGoster(Text, toplandismi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                        }
                    }

                }
                else
                {
                    // Reached when no skipped line has quantity left, so every line has kalan at
                    // or below 0.
                    var toplandismi = mdl.ToplandıIsaretle(TeldaRia.Tools.Tamsayi(txtTakipNo.Text));
                    if (!toplandismi.Basarili)
                    {
                        Enabled = false;
                        tl.MesajGoster(Text, toplandismi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                }
                // After completion the next order is loaded and the header page is shown again for
                // the operator to start it.
                MessageBox.Show("Toplama Tamamlandı");
                siradakimusteri();
                xtraTabControl1.SelectedTabPage = pageGiris;

            }
        }
        #endregion

        #region Events

        /// <summary>
        /// SetParameters must run before siradakimusteri, because the order fetch uses Depo.
        /// </summary>
        private void frm_165_SiparisToplama_Load(object sender, EventArgs e)
        {
            SetParameters();
            siradakimusteri();

            // The serial and project rows stay hidden until a scanned stock needs them.
            lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytProje.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Skips the current order: sends its tracking number, seri, sira and customer code to
        /// SiparisAtla and, on success, loads the next order.
        /// </summary>
        private void btnSiparisAtla_Click(object sender, EventArgs e)
        {
            BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
            BririLix.SharedForms.Loading.Description("Lütfen Bekleyiniz.");
            Evrak ev = new Evrak()
            {
                Takipno = TeldaRia.Tools.Tamsayi(txtTakipNo.Text),
                Seri = TxtSeri.Text.ToString(),
                Sira = TeldaRia.Tools.Tamsayi(TxtSira.Text),
                Carikod = txtMusteri.Tag.ToString(),
            };

            // On success siradakimusteri shows and closes the loading panel itself; the Close
            // after it then runs once more.
            var sonuc = mdl.SiparisAtla(ev);
            if (!sonuc.Basarili)
            {
                BririLix.SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            else
            {
                siradakimusteri();
                BririLix.SharedForms.Loading.Close();

            }
        }

        /// <summary>
        /// Starts picking the shown order. A positive KalanSiparisVarmı count for the tracking
        /// number jumps straight to stock picking, lock and notify. Otherwise SiparisKontrol and
        /// SiparisTamamlandımı may cancel the tracking number and load another order. Both paths
        /// then continue into the common notify, SiparisToplanıyor and lock steps at the end.
        /// </summary>
        private void btnToplamaBasla_Click(object sender, EventArgs e)
        {
            BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
            BririLix.SharedForms.Loading.Description("Lütfen Bekleyiniz.");
            // kilitlimi is reused for three different integer results in this method.
            var sonuc = mdl.KalanSiparisVarmı(TeldaRia.Tools.Tamsayi(txtTakipNo.Text));
            if (!sonuc.Basarili)
            {
                BririLix.SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            else
            {
                int kilitlimi = TeldaRia.Tools.Tamsayi(sonuc.Sonuc);
                if (kilitlimi > 0)
                {
                    // Presents the first line before the lock, and control continues into the
                    // common steps after this if/else, which lock and present again.
                    siradakistok();
                    xtraTabControl1.SelectedTabPage = pageStok;
                    // The order is locked by seri and sira, not by tracking number.
                    sonuc = mdl.SiparisKilitle(TxtSeri.Text.ToString(), TeldaRia.Tools.Tamsayi(TxtSira.Text));
                    if (!sonuc.Basarili)
                    {
                        Enabled = false;
                        tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    sonuc = mdl.SiparisBildirim(TxtSeri.Text.ToString(), TeldaRia.Tools.Tamsayi(TxtSira.Text));
                    if (!sonuc.Basarili)
                    {
                        Enabled = false;
                        tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                }
                else
                {
                    // A positive count here leads to the "taken by someone else" path below.
                    sonuc = mdl.SiparisKontrol(TxtSeri.Text.ToString(), TeldaRia.Tools.Tamsayi(TxtSira.Text));
                    if (!sonuc.Basarili)
                    {
                        BririLix.SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    kilitlimi = TeldaRia.Tools.Tamsayi(sonuc.Sonuc);
                    if (kilitlimi > 0)
                    {
                        MessageBox.Show("Bu Sipariş Başkası Tarafından Alındı Değiştiriliyor");
                        // The tracking number is cancelled before another order is loaded, so the
                        // next fetch does not resume it.
                        var yenisiparis = mdl.ToplanacakSiparisİptal(TeldaRia.Tools.Tamsayi(txtTakipNo.Text));
                        if (!yenisiparis.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, yenisiparis.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        siradakimusteri();
                        return;
                    }
                    else
                    {
                        sonuc = mdl.SiparisTamamlandımı(TxtSeri.Text.ToString(), TeldaRia.Tools.Tamsayi(TxtSira.Text));
                        if (!sonuc.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        kilitlimi = TeldaRia.Tools.Tamsayi(sonuc.Sonuc);
                        // Zero here leads to the "order completed" path, which also cancels and
                        // moves on.
                        if (kilitlimi == 0)
                        {
                            MessageBox.Show("Bu Sipariş Tamamalandı. Değiştiriliyor..");
                            var yenisiparis = mdl.ToplanacakSiparisİptal(TeldaRia.Tools.Tamsayi(txtTakipNo.Text));
                            if (!yenisiparis.Basarili)
                            {
                                BririLix.SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, yenisiparis.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            siradakimusteri();
                            return;
                        }
                    }
                }
                // Runs on both paths; for a positive KalanSiparisVarmı count this is the second
                // SiparisBildirim for the order.
                sonuc = mdl.SiparisBildirim(TxtSeri.Text.ToString(), TeldaRia.Tools.Tamsayi(TxtSira.Text));
                if (!sonuc.Basarili)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // Depot comes from the order line (lbldepo), not from the Depo parameter.
                Evrak ev = new Evrak()
                {
                    Takipno = TeldaRia.Tools.Tamsayi(txtTakipNo.Text),
                    Seri = TxtSeri.Text.ToString(),
                    Sira = TeldaRia.Tools.Tamsayi(TxtSira.Text),
                    Carikod = txtMusteri.Tag.ToString(),
                    Depo = TeldaRia.Tools.Tamsayi(lbldepo.Text)
                };

                // SiparisToplanıyor must succeed before the lock; a failure stops here with the
                // order not locked.
                var sonuc2 = mdl.SiparisToplanıyor(ev);
                if (!sonuc2.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc2.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                else
                {
                    sonuc2 = mdl.SiparisKilitle(TxtSeri.Text.ToString(), TeldaRia.Tools.Tamsayi(TxtSira.Text));
                    if (!sonuc2.Basarili)
                    {
                        Enabled = false;
                        tl.MesajGoster(Text, sonuc2.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    // The panel is closed before siradakistok, which may raise its own message
                    // boxes.
                    BririLix.SharedForms.Loading.Close();
                    siradakistok();
                    xtraTabControl1.SelectedTabPage = pageStok;
                }
            }
        }

        /// <summary>
        /// On Enter, checks the basket through SepetKontrol with everything scanned so far, then
        /// resolves the typed code as a location. Only the first returned record is looked at,
        /// because both branches leave the loop. A code starting with SEPET is accepted and
        /// replaced by the record's code; anything else is rejected.
        /// </summary>
        private void TxtSepet_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    Evrak ev = new Evrak()
                    {
                        Seri = TxtSeri.Text,
                        Sira = TeldaRia.Tools.Tamsayi(TxtSira.Text),
                        Carikod = txtMusteri.Tag.ToString(),
                        Depo = TeldaRia.Tools.Tamsayi(lbldepo.Text),
                        Takipno = TeldaRia.Tools.Tamsayi(txtTakipNo.Text),
                        Lokasyon = TxtLokasyon.Text.ToString(),
                        Miktar = TeldaRia.Tools.getdeci(clcMiktar.Value),
                        Sepet = TxtSepet.Text.ToString(),
                        Stokkodu = txtStok.Text.ToString(),
                        Barkod = TxtBarkod.Text.ToString()

                    };

                    // Runs even when the basket field is empty; the lookup below only runs for a
                    // non-empty code.
                    var sonuc2 = mdl.SepetKontrol(ev);
                    if (!sonuc2.Basarili)
                    {
                        Enabled = false;
                        tl.MesajGoster(Text, sonuc2.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }

                    if (!string.IsNullOrEmpty(TxtSepet.Text))
                    {
                        var Lokasyon = mdllokasyon.ReadData(TeldaRia.Utilities.Oturum.o, TxtSepet.Text, TeldaRia.Tools.Tamsayi(lbldepo.Text));
                        if (!Lokasyon.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, Lokasyon.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        // A null array makes the foreach throw, which the catch at the end reports
                        // with the full exception text.
                        var lok = JsonConvert.DeserializeObject<DalleDex.WMS.Kartlar.REEL_LOKASYON[]>(Lokasyon.Sonuc);
                        foreach (var item in lok)
                        {
                            // Example: a basket record coded SEPET followed by a number is
                            // accepted and focus moves to the location; a shelf code gets the
                            // "scan a basket barcode" warning.
                            if (item.ls_lokasyon.StartsWith("SEPET"))
                            {
                                TxtSepet.Text = item.ls_lokasyon;
                                TxtLokasyon.Focus();
                                break;
                            }
                            else
                            {
                                BririLix.SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, "Sepet Barkodu Okutunuz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
                return;
            }
        }

        /// <summary>
        /// Same lookup as the basket handler with the test reversed: a code starting with SEPET is
        /// refused as a location, and any other first record replaces the typed text with its
        /// ls_lokasyon.
        /// </summary>
        private void TxtLokasyon_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(TxtLokasyon.Text))
                    {
                        var Lokasyon = mdllokasyon.ReadData(TeldaRia.Utilities.Oturum.o, TxtLokasyon.Text, TeldaRia.Tools.Tamsayi(lbldepo.Text));
                        if (!Lokasyon.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, Lokasyon.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        var lok = JsonConvert.DeserializeObject<DalleDex.WMS.Kartlar.REEL_LOKASYON[]>(Lokasyon.Sonuc);
                        foreach (var item in lok)
                        {
                            if (item.ls_lokasyon.StartsWith("SEPET"))
                            {
                                BririLix.SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, "Lokasyonda Sepet Barkodu Okutulamaz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            else
                            {
                                TxtLokasyon.Text = item.ls_lokasyon;
                                break;
                            }
                        }

                        // Reached also when the lookup returns an empty array, so the typed text
                        // is kept and focus still moves on.
                        TxtBarkod.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
                return;
            }
        }

        /// <summary>
        /// On Enter, resolves the scanned barcode against the current line. A known barcode yields
        /// its stock card, and the connection type decides the checks; an unknown one is read as a
        /// stock code. A match reveals the serial or project row or pre-fills the quantity; a
        /// mismatch clears the field for a rescan.
        /// </summary>
        private void TxtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(TxtBarkod.Text))
                    {
                        var barkod = mdlbarkod.ReadData2(TeldaRia.Utilities.Oturum.o, TxtBarkod.Text);
                        if (barkod.Basarili)
                        {

                            var barkodtanim = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI>(barkod.Sonuc);
                            // The stock card is loaded from the barcode's own stock code, so the
                            // check below catches a barcode of another stock.
                            var stok = mdlstok.ReadData(TeldaRia.Utilities.Oturum.o, barkodtanim.bar_stokkodu);
                            if (!stok.Basarili)
                            {
                                BririLix.SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, stok.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            var stokkarti = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.STOKLAR>(stok.Sonuc);

                            // The stored connection type is cast to the enum; the stock-card and
                            // special-barcode cases apply the checks.
                            switch ((TeldaRia.enumarations.Bar_BaglantiTipi)barkodtanim.bar_baglantitipi)
                            {
                                case TeldaRia.enumarations.Bar_BaglantiTipi.cBT_StokKarti:
                                    {
                                        // The scanned stock must be the line's stock shown in
                                        // txtStok.
                                        if (txtStok.Text == stokkarti.sto_kod)
                                        {
                                            if (stokkarti.sto_renkDetayli == true)
                                            {
                                                // Example: txtRenk.Tag holds 12 from the line but
                                                // the barcode's colour pointer is 15, so "Hatalı
                                                // Renk Barkodu" is shown and the field is cleared.
                                                if (barkodtanim.bar_renkpntr != TeldaRia.Tools.Tamsayi(txtRenk.Tag))
                                                {
                                                    BririLix.SharedForms.Loading.Close();
                                                    Enabled = false;
                                                    tl.MesajGoster(Text, "Hatalı Renk Barkodu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    Enabled = true;
                                                    TxtBarkod.Text = ""; TxtBarkod.Focus();
                                                    return;
                                                }
                                            }
                                            if (stokkarti.sto_bedenli_takip == true)
                                            {
                                                if (barkodtanim.bar_bedenpntr != TeldaRia.Tools.Tamsayi(txtBeden.Tag))
                                                {
                                                    BririLix.SharedForms.Loading.Close();
                                                    Enabled = false;
                                                    tl.MesajGoster(Text, "Hatalı Beden Barkodu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    Enabled = true;
                                                    TxtBarkod.Text = ""; TxtBarkod.Focus();
                                                    return;
                                                }
                                            }
                                            // A stock with sto_detay_takip equal to 3 needs a
                                            // serial number next, so its row is shown and selected
                                            // before any quantity.
                                            if (stokkarti.sto_detay_takip == 3)
                                            {
                                                lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                                txtseriNo.Select();
                                            }
                                            else
                                            {
                                                lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                                // Project-tracked stock (karsi_program_kodu PROJE)
                                                // gets the project row next instead of the quantity.
                                                if (stokkarti.sto_karsi_program_kodu == "PROJE")
                                                {
                                                    lytProje.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                                    txtProjeKodu.Select();
                                                }
                                                else
                                                {
                                                    lytProje.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                                    clcMiktar.Focus();
                                                    // Pre-fills the full quantity to pick; the operator
                                                    // may lower it before adding.
                                                    clcMiktar.Value = clcToplanacakMiktar.Value;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            BririLix.SharedForms.Loading.Close();
                                            Enabled = false;
                                            tl.MesajGoster(Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            Enabled = true;
                                            TxtBarkod.Text = ""; TxtBarkod.Focus();
                                            return;
                                        }

                                        break;
                                    }
                                case TeldaRia.enumarations.Bar_BaglantiTipi.cBT_PartiLot_Takibi:
                                    {

                                        break;
                                    }
                                case TeldaRia.enumarations.Bar_BaglantiTipi.cBT_SeriTakibi:
                                    {

                                        break;
                                    }
                                // Same rules as the stock-card case: matching stock, colour and
                                // size, then the serial, project or quantity step.
                                case TeldaRia.enumarations.Bar_BaglantiTipi.cBT_OzelBarkod:
                                    {
                                        if (txtStok.Text == stokkarti.sto_kod)
                                        {
                                            if (stokkarti.sto_renkDetayli == true)
                                            {
                                                if (barkodtanim.bar_renkpntr != TeldaRia.Tools.Tamsayi(txtRenk.Tag))
                                                {
                                                    BririLix.SharedForms.Loading.Close();
                                                    Enabled = false;
                                                    tl.MesajGoster(Text, "Hatalı Renk Barkodu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    Enabled = true;
                                                    TxtBarkod.Text = ""; TxtBarkod.Focus();
                                                    return;
                                                }
                                            }
                                            if (stokkarti.sto_bedenli_takip == true)
                                            {
                                                if (barkodtanim.bar_bedenpntr != TeldaRia.Tools.Tamsayi(txtBeden.Tag))
                                                {
                                                    BririLix.SharedForms.Loading.Close();
                                                    Enabled = false;
                                                    tl.MesajGoster(Text, "Hatalı Beden Barkodu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    Enabled = true;
                                                    TxtBarkod.Text = ""; TxtBarkod.Focus();
                                                    return;
                                                }
                                            }
                                            if (stokkarti.sto_detay_takip == 3)
                                            {
                                                lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                                txtseriNo.Select();
                                            }
                                            else
                                            {
                                                lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                                if (stokkarti.sto_karsi_program_kodu == "PROJE")
                                                {
                                                    lytProje.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                                    txtProjeKodu.Select();
                                                }
                                                else
                                                {
                                                    lytProje.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                                                    clcMiktar.Focus();
                                                    clcMiktar.Value = clcToplanacakMiktar.Value;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            BririLix.SharedForms.Loading.Close();
                                            Enabled = false;
                                            tl.MesajGoster(Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            Enabled = true;
                                            TxtBarkod.Text = ""; TxtBarkod.Focus();
                                            return;
                                        }

                                        break;
                                    }
                                case TeldaRia.enumarations.Bar_BaglantiTipi.cBT_OncekiPartilerdenSec:
                                    {

                                        break;
                                    }
                                case TeldaRia.enumarations.Bar_BaglantiTipi.cBT_PartiLot_ToptanBarkod:
                                    {

                                        break;
                                    }
                            }
                        }
                        else
                        {
                            // The scanned text is looked up as a stock code when it is not a known
                            // barcode.
                            var stok = mdlstok.ReadData(TeldaRia.Utilities.Oturum.o, TxtBarkod.Text);
                            if (!stok.Basarili)
                            {
                                BririLix.SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, stok.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            var stokkarti = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.STOKLAR>(stok.Sonuc);
                            // The project row is set before the match check, so it can show even
                            // for a code that is then rejected.
                            if (stokkarti.sto_karsi_program_kodu == "PROJE")
                            {
                                lytProje.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                txtProjeKodu.Select();
                            }
                            else
                            {
                                lytProje.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                            // A plain stock code is accepted only for stock without colour or size
                            // tracking, since it carries no colour or size pointer to compare.
                            if (txtStok.Text == stokkarti.sto_kod && stokkarti.sto_renkDetayli == false && stokkarti.sto_bedenli_takip == false)
                            {
                                clcMiktar.Focus();
                                clcMiktar.Value = clcToplanacakMiktar.Value;
                            }

                            else
                            {
                                BririLix.SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                TxtBarkod.Text = ""; TxtBarkod.Focus();
                                return;
                            }

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
                return;
            }
        }

        /// <summary>
        /// Adds the picked quantity. Checks run in order: basket, location, quantity above 0,
        /// barcode, not above the quantity to pick, not above the selected location's stock. The
        /// barcode is then re-resolved with the same stock, serial and project rules. SepetKontrol
        /// runs again with the full Evrak before the matching order line is updated and mdl.Ekle
        /// posts it.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            try
            {

                // These tests look only for a null EditValue.
                if (TxtSepet.EditValue == null)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Sepet  Barkodu Okutunuz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    TxtSepet.Focus();
                    return;
                }
                if (TxtLokasyon.EditValue == null)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Lokasyon Okutunuz Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    TxtLokasyon.Focus();
                    return;
                }
                if (clcMiktar.Value <= 0)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Miktar Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    clcMiktar.Focus();
                    return;
                }
                if (TxtBarkod.EditValue == null)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Barkod Okutunuz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    TxtBarkod.Focus();
                    return;
                }
                // Both quantities go through Tamsayi before comparing. Example: 5 to pick and 6
                // entered is rejected.
                if (TeldaRia.Tools.Tamsayi(clcToplanacakMiktar.Value) < TeldaRia.Tools.Tamsayi(clcMiktar.Value))
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Sipariş Miktarını aşamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    TxtBarkod.Focus();
                    return;
                }

                // Checks the location actually scanned, not the suggested one. Example: the
                // scanned location holds 4 and 5 was entered, so it is rejected.
                var depomiktar = mdllokasyon.DepodakiMiktar(TeldaRia.Utilities.Oturum.o, TxtLokasyon.Text, txtStok.Text, "", 0, "", TeldaRia.Tools.Tamsayi(txtRenk.Tag), TeldaRia.Tools.Tamsayi(txtBeden.Tag), TeldaRia.Tools.Tamsayi(lbldepo.Text), DateTime.Now.Date, "", "");
                if (clcMiktar.Value > depomiktar)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Lokasyon Miktarını aşamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    TxtBarkod.Focus();
                    return;
                }

                if (!string.IsNullOrEmpty(TxtBarkod.Text))
                {
                    var barkod = mdlbarkod.ReadData2(TeldaRia.Utilities.Oturum.o, TxtBarkod.Text);
                    if (barkod.Basarili)
                    {

                        var barkodtanim = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI>(barkod.Sonuc);
                        var stok = mdlstok.ReadData(TeldaRia.Utilities.Oturum.o, barkodtanim.bar_stokkodu);
                        if (!stok.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, stok.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        var stokkarti = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.STOKLAR>(stok.Sonuc);
                        // Project-tracked stock needs a project code that ProjeKontrolLokal
                        // accepts for this stock.
                        if (stokkarti.sto_karsi_program_kodu == "PROJE")
                        {
                            if (string.IsNullOrEmpty(txtProjeKodu.Text))
                            {
                                BririLix.SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, "Proje Takipli Ürün Proje Giriniz.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                txtProjeKodu.Focus();
                                return;
                            }

                            stok = mdl.ProjeKontrolLokal(stokkarti.sto_kod, txtProjeKodu.Text);
                            if (!stok.Basarili)
                            {
                                BririLix.SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, stok.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }

                        }
                        // Serial-tracked stock needs a serial number and a quantity of at most 1;
                        // the serial is checked against the basket and the Depo parameter.
                        if (stokkarti.sto_detay_takip == 3)
                        {
                            if (string.IsNullOrEmpty(txtseriNo.Text))
                            {
                                BririLix.SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, "Seri Numaralı Takipli Cihazlarda Serino Giriniz.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                txtseriNo.Focus();
                                return;
                            }
                            if (clcMiktar.Value > 1)
                            {
                                BririLix.SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, "Seri Numaralı Takipli Cihazlarda Miktar 1 Den Fazla Olamaz.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                clcMiktar.Focus();
                                return;
                            }
                            stok = mdl.SeriNoKontrolLokal(stokkarti.sto_kod, txtseriNo.Text, TxtSepet.Text,Depo);
                            if (!stok.Basarili)
                            {
                                BririLix.SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, stok.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                        }

                        // The match branch is empty: a matching stock just lets execution continue
                        // to posting.
                        if (txtStok.Text == stokkarti.sto_kod)
                        {

                        }

                        else
                        {
                            BririLix.SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            TxtBarkod.Text = ""; TxtBarkod.Focus();
                            return;
                        }

                    }
                    else
                    {
                        // Fallback for a scan that is not a known barcode; this branch runs the
                        // serial check but no project check.
                        var stok = mdlstok.ReadData(TeldaRia.Utilities.Oturum.o, TxtBarkod.Text);
                        if (!stok.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, stok.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        var stokkarti = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.STOKLAR>(stok.Sonuc);
                        if (stokkarti.sto_detay_takip == 3)
                        {
                            if (string.IsNullOrEmpty(txtseriNo.Text))
                            {
                                BririLix.SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, "Seri Numaralı Takipli Cihazlarda Serino Giriniz.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                txtseriNo.Focus();
                                return;
                            }
                            if (clcMiktar.Value > 1)
                            {
                                BririLix.SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, "Seri Numaralı Takipli Cihazlarda Miktar 1 Den Fazla Olamaz.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                clcMiktar.Focus();
                                return;
                            }
                            stok = mdl.SeriNoKontrolLokal(stokkarti.sto_kod, txtseriNo.Text, TxtSepet.Text,Depo);
                            if (!stok.Basarili)
                            {
                                BririLix.SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, stok.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                        }

                        // As in the scan handlers, a plain stock code passes only for stock
                        // without colour or size tracking.
                        if (txtStok.Text == stokkarti.sto_kod && stokkarti.sto_renkDetayli == false && stokkarti.sto_bedenli_takip == false)
                        {

                        }

                        else
                        {
                            BririLix.SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            TxtBarkod.Text = ""; TxtBarkod.Focus();
                            return;
                        }
                    }

                }

                // The loading panel opens only once validation has passed.
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // The same shape as the basket check's Evrak, plus colour and size pointers,
                // serial and project, so SepetKontrol and Ekle see the complete pick.
                Evrak ev = new Evrak()
                {
                    Seri = TxtSeri.Text,
                    Sira = TeldaRia.Tools.Tamsayi(TxtSira.Text),
                    Carikod = txtMusteri.Tag.ToString(),
                    Depo = TeldaRia.Tools.Tamsayi(lbldepo.Text),
                    Takipno = TeldaRia.Tools.Tamsayi(txtTakipNo.Text),
                    Lokasyon = TxtLokasyon.Text.ToString(),
                    Miktar = TeldaRia.Tools.getdeci(clcMiktar.Value),
                    Sepet = TxtSepet.Text.ToString(),
                    Stokkodu = txtStok.Text.ToString(),
                    Barkod = TxtBarkod.Text.ToString(),
                    RenkNo = TeldaRia.Tools.Tamsayi(txtRenk.Tag),
                    BedenNo = TeldaRia.Tools.Tamsayi(txtBeden.Tag),
                    SeriNo = txtseriNo.Text.ToString(),
                    ProjeKodu = txtProjeKodu.Text.ToString()

                };

                var sonuc = mdl.SepetKontrol(ev);
                if (!sonuc.Basarili)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;

                }

                // Lines match by stock code and by colour and size text. There is no break, so
                // every matching line is updated and ev keeps the values of the last one.
                foreach (var item in dssiparis)
                {
                    if (item.stokkodu == txtStok.Text && item.renk == txtRenk.Text && item.beden == txtBeden.Text)
                    {
                        if (clcMiktar.Value > item.kalan)
                        {
                            if (item.ToplamaNo > 0)
                            {
                                ev.ToplamaNo = item.ToplamaNo;
                            }
                            else
                            {
                                ev.ToplamaNo = 0;
                            }
                            item.sipmiktar = clcMiktar.Value - item.kalan;
                            item.okunan = item.sipmiktar;
                            item.kalan = 0;
                            ev.KalanMiktar = item.kalan;
                            ev.SiparisGuid = TeldaRia.Tools.getguid(item.sipguid);
                        }
                        else
                        {
                            // Example: kalan 5 and 3 entered gives okunan +3, kalan 2, and
                            // ev.KalanMiktar 2. ToplamaNo is copied when positive and otherwise
                            // set to 0.
                            if (item.ToplamaNo > 0)
                            {
                                ev.ToplamaNo = item.ToplamaNo;
                            }
                            else
                            {
                                ev.ToplamaNo = 0;
                            }
                            item.okunan = item.okunan + clcMiktar.Value;
                            item.kalan = item.kalan - TeldaRia.Tools.getdeci(clcMiktar.Value);
                            ev.KalanMiktar = item.kalan;
                            ev.SiparisGuid = TeldaRia.Tools.getguid(item.sipguid);
                        }

                    }
                }

                // dssiparis already holds the new okunan and kalan when Ekle runs, and the failure
                // branch leaves them as they are.
                sonuc = mdl.Ekle(ev);

                if (!sonuc.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;

                }
                else
                {
                    BririLix.SharedForms.Loading.Close();
                    // Clears inputs for the next scan; the basket stays when SepetZorunlu is
                    // false, so several lines can go into one basket.
                    TxtLokasyon.Text = string.Empty;
                    if(SepetZorunlu==true)
                        TxtSepet.Text = string.Empty;
                    TxtBarkod.Text = string.Empty;
                    txtBeden.Text = string.Empty;
                    txtRenk.Text = string.Empty;
                    txtRenk.Tag = 0;
                    txtBeden.Tag = 0;
                    txtseriNo.Text = string.Empty;
                    txtProjeKodu.Text = string.Empty;
                    lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lytProje.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // Setting EditValue to null empties the quantity before siradakistok sets it
                    // to 0 for the next line.
                    this.clcMiktar.EditValue = null;
                    // The next line is chosen from the updated kalan values, then the grid redraws
                    // the changed rows.
                    siradakistok();
                    gridControl1.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
                return;
            }
        }
        /// <summary>
        /// Enter in the quantity field runs the same path as the Add button; the handler does not
        /// read its null sender and args.
        /// </summary>
        private void clcMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnEkle_Click(null, null);
            }
        }
        /// <summary>
        /// Skips the current stock. Example: two lines for the same stock, colour and size with
        /// kalan 2 and 0; only the one with 2 is marked atlandi. siradakistok then moves on or
        /// raises the skipped-lines question.
        /// </summary>
        private void btnAtla_Click(object sender, EventArgs e)
        {
            foreach (var item in dssiparis)
            {
                if (item.kalan > 0 && item.stokkodu == txtStok.Text && item.renk == txtRenk.Text && item.beden == txtBeden.Text)
                {
                    item.atlandi = true;
                }
            }
            gridView1.RefreshData();
            siradakistok();
        }

        /// <summary>
        /// Resets scan inputs but keeps the current line's stock and quantity to pick. With both
        /// Tags at 0, colour and size barcode checks compare against 0 until siradakistok sets them
        /// again.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            TxtSepet.Text = string.Empty;
            TxtLokasyon.Text = string.Empty;
            TxtBarkod.Text = string.Empty;
            clcMiktar.Value = 0;
            txtRenk.Text = string.Empty;
            txtBeden.Text = string.Empty;
            txtRenk.Tag = 0;
            txtBeden.Tag = 0;
            txtProjeKodu.Text = string.Empty;
            txtseriNo.Text = string.Empty;
            lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytProje.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Lists the contents of the scanned basket in the line's depot: the JSON result becomes a
        /// DataTable, which is passed with this form's Size and Location to
        /// BririLix.UserControl.F10 and shown modally.
        /// </summary>
        private void btnYeniSepet_Click(object sender, EventArgs e)
        {
            try
            {

                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var sonuc = mdl.Sepettekiler(TxtSepet.Text, TeldaRia.Tools.Tamsayi(lbldepo.Text));
                if (!sonuc.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                var frm = new BririLix.UserControl.F10(dt, Size, Location);
                // The panel is closed before ShowDialog, which blocks until the dialog closes.
                BririLix.SharedForms.Loading.Close();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
                return;
            }

        }

        /// <summary>
        /// Runs the same basket check and lookup as the Enter handler each time focus leaves the
        /// field. The Enter handler's move to the location field fires this too, so one Enter runs
        /// the check twice.
        /// </summary>
        private void TxtSepet_Leave(object sender, EventArgs e)
        {
            try
            {
                Evrak ev = new Evrak()
                {
                    Seri = TxtSeri.Text,
                    Sira = TeldaRia.Tools.Tamsayi(TxtSira.Text),
                    Carikod = txtMusteri.Tag.ToString(),
                    Depo = TeldaRia.Tools.Tamsayi(lbldepo.Text),
                    Takipno = TeldaRia.Tools.Tamsayi(txtTakipNo.Text),
                    Lokasyon = TxtLokasyon.Text.ToString(),
                    Miktar = TeldaRia.Tools.getdeci(clcMiktar.Value),
                    Sepet = TxtSepet.Text.ToString(),
                    Stokkodu = txtStok.Text.ToString(),
                    Barkod = TxtBarkod.Text.ToString()

                };

                var sonuc2 = mdl.SepetKontrol(ev);
                if (!sonuc2.Basarili)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc2.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                if (!string.IsNullOrEmpty(TxtSepet.Text))
                {
                    var Lokasyon = mdllokasyon.ReadData(TeldaRia.Utilities.Oturum.o, TxtSepet.Text, TeldaRia.Tools.Tamsayi(lbldepo.Text));
                    if (!Lokasyon.Basarili)
                    {
                        BririLix.SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, Lokasyon.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    var lok = JsonConvert.DeserializeObject<DalleDex.WMS.Kartlar.REEL_LOKASYON[]>(Lokasyon.Sonuc);
                    foreach (var item in lok)
                    {
                        if (item.ls_lokasyon.StartsWith("SEPET"))
                        {
                            TxtSepet.Text = item.ls_lokasyon;
                            TxtLokasyon.Focus();
                            break;
                        }
                        else
                        {
                            BririLix.SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, "Sepet Barkodu Okutunuz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
                return;
            }
        }

        /// <summary>
        /// Same as the location Enter handler, run whenever focus leaves the field; the Enter
        /// handler's move to the barcode field triggers it a second time.
        /// </summary>
        private void TxtLokasyon_Leave(object sender, EventArgs e)
        {
            try
            {

                if (!string.IsNullOrEmpty(TxtLokasyon.Text))
                {
                    var Lokasyon = mdllokasyon.ReadData(TeldaRia.Utilities.Oturum.o, TxtLokasyon.Text, TeldaRia.Tools.Tamsayi(lbldepo.Text));
                    if (!Lokasyon.Basarili)
                    {
                        BririLix.SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, Lokasyon.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    var lok = JsonConvert.DeserializeObject<DalleDex.WMS.Kartlar.REEL_LOKASYON[]>(Lokasyon.Sonuc);
                    foreach (var item in lok)
                    {
                        if (item.ls_lokasyon.StartsWith("SEPET"))
                        {
                            BririLix.SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, "Lokasyonda Sepet Barkodu Okutulamaz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        else
                        {
                            TxtLokasyon.Text = item.ls_lokasyon;
                            break;
                        }
                    }

                    TxtBarkod.Focus();
                }
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
                return;
            }
        }

        /// <summary>
        /// Repeats the barcode checks of the Enter handler when focus leaves the field; here the
        /// unknown-barcode fallback does not change the project row.
        /// </summary>
        private void TxtBarkod_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(TxtBarkod.Text))
                {
                    var barkod = mdlbarkod.ReadData2(TeldaRia.Utilities.Oturum.o, TxtBarkod.Text);
                    if (barkod.Basarili)
                    {

                        var barkodtanim = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI>(barkod.Sonuc);
                        var stok = mdlstok.ReadData(TeldaRia.Utilities.Oturum.o, barkodtanim.bar_stokkodu);
                        if (!stok.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, stok.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        var stokkarti = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.STOKLAR>(stok.Sonuc);

                        switch ((TeldaRia.enumarations.Bar_BaglantiTipi)barkodtanim.bar_baglantitipi)
                        {
                            case TeldaRia.enumarations.Bar_BaglantiTipi.cBT_StokKarti:
                                {
                                    if (txtStok.Text == stokkarti.sto_kod)
                                    {
                                        if (stokkarti.sto_renkDetayli == true)
                                        {
                                            if (barkodtanim.bar_renkpntr != TeldaRia.Tools.Tamsayi(txtRenk.Tag))
                                            {
                                                BririLix.SharedForms.Loading.Close();
                                                Enabled = false;
                                                tl.MesajGoster(Text, "Hatalı Renk Barkodu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                Enabled = true;
                                                TxtBarkod.Text = ""; TxtBarkod.Focus();
                                                return;
                                            }
                                        }
                                        if (stokkarti.sto_bedenli_takip == true)
                                        {
                                            if (barkodtanim.bar_bedenpntr != TeldaRia.Tools.Tamsayi(txtBeden.Tag))
                                            {
                                                BririLix.SharedForms.Loading.Close();
                                                Enabled = false;
                                                tl.MesajGoster(Text, "Hatalı Beden Barkodu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                Enabled = true;
                                                TxtBarkod.Text = ""; TxtBarkod.Focus();
                                                return;
                                            }
                                        }

                                        if (stokkarti.sto_detay_takip == 3)
                                        {
                                            lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                            txtseriNo.Select();
                                        }
                                        else
                                        {
                                            lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                                            if (stokkarti.sto_karsi_program_kodu == "PROJE")
                                            {
                                                lytProje.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                                txtProjeKodu.Select();
                                            }
                                            else
                                            {
                                                lytProje.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                                clcMiktar.Focus();
                                                clcMiktar.Value = clcToplanacakMiktar.Value;
                                            }
                                        }

                                    }
                                    else
                                    {
                                        BririLix.SharedForms.Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        TxtBarkod.Text = ""; TxtBarkod.Focus();
                                        return;
                                    }

                                    break;
                                }
                            case TeldaRia.enumarations.Bar_BaglantiTipi.cBT_PartiLot_Takibi:
                                {

                                    break;
                                }
                            case TeldaRia.enumarations.Bar_BaglantiTipi.cBT_SeriTakibi:
                                {

                                    break;
                                }
                            case TeldaRia.enumarations.Bar_BaglantiTipi.cBT_OzelBarkod:
                                {
                                    if (txtStok.Text == stokkarti.sto_kod)
                                    {
                                        if (stokkarti.sto_renkDetayli == true)
                                        {
                                            if (barkodtanim.bar_renkpntr != TeldaRia.Tools.Tamsayi(txtRenk.Tag))
                                            {
                                                BririLix.SharedForms.Loading.Close();
                                                Enabled = false;
                                                tl.MesajGoster(Text, "Hatalı Renk Barkodu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                Enabled = true;
                                                TxtBarkod.Text = ""; TxtBarkod.Focus();
                                                return;
                                            }
                                        }
                                        if (stokkarti.sto_bedenli_takip == true)
                                        {
                                            if (barkodtanim.bar_bedenpntr != TeldaRia.Tools.Tamsayi(txtBeden.Tag))
                                            {
                                                BririLix.SharedForms.Loading.Close();
                                                Enabled = false;
                                                tl.MesajGoster(Text, "Hatalı Beden Barkodu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                Enabled = true;
                                                TxtBarkod.Text = ""; TxtBarkod.Focus();
                                                return;
                                            }
                                        }
                                        if (stokkarti.sto_detay_takip == 3)
                                        {
                                            lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                            txtseriNo.Select();
                                        }
                                        else
                                        {
                                            lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                            if (stokkarti.sto_karsi_program_kodu == "PROJE")
                                            {
                                                lytProje.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                                txtProjeKodu.Select();
                                            }
                                            else
                                            {
                                                lytProje.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                                clcMiktar.Focus();
                                                clcMiktar.Value = clcToplanacakMiktar.Value;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        BririLix.SharedForms.Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        TxtBarkod.Text = ""; TxtBarkod.Focus();
                                        return;
                                    }

                                    break;
                                }
                            case TeldaRia.enumarations.Bar_BaglantiTipi.cBT_OncekiPartilerdenSec:
                                {

                                    break;
                                }
                            case TeldaRia.enumarations.Bar_BaglantiTipi.cBT_PartiLot_ToptanBarkod:
                                {

                                    break;
                                }
                        }
                    }
                    else
                    {
                        var stok = mdlstok.ReadData(TeldaRia.Utilities.Oturum.o, TxtBarkod.Text);
                        if (!stok.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, stok.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        var stokkarti = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.STOKLAR>(stok.Sonuc);
                        if (txtStok.Text == stokkarti.sto_kod && stokkarti.sto_renkDetayli == false && stokkarti.sto_bedenli_takip == false)
                        {
                            clcMiktar.Focus();
                            clcMiktar.Value = clcToplanacakMiktar.Value;
                        }
                        else
                        {
                            BririLix.SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            TxtBarkod.Text = ""; TxtBarkod.Focus();
                            return;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
                return;
            }
        }

        /// <summary>
        /// On Enter, validates the typed project for the current stock and moves to the quantity on
        /// success. Any exception is swallowed with no message.
        /// </summary>
        private void txtProjeKodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    var stok = mdl.ProjeKontrolLokal(txtStok.Text, txtProjeKodu.Text);
                    if (!stok.Basarili)
                    {
                        BririLix.SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, stok.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        txtProjeKodu.Focus();
                        return;
                    }
                    else
                    {
                        clcMiktar.Focus();
                    }
                }
            }
            catch (Exception) { }

        }

        private void txtseriNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Uses SeriNoKontrol here, while btnEkle uses SeriNoKontrolLokal; both get the
                    // basket and the Depo parameter.
                    var stok = mdl.SeriNoKontrol(txtStok.Text, txtseriNo.Text, TxtSepet.Text,Depo);
                    if (!stok.Basarili)
                    {
                        BririLix.SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, stok.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        txtseriNo.Focus();
                        return;
                    }
                    else
                    {
                        // The stock card is re-read to decide whether the project step follows the
                        // serial step, as for barcodes whose sto_detay_takip is not 3.
                        var stkkarti = mdlstok.ReadData(TeldaRia.Utilities.Oturum.o, txtStok.Text);
                        if (!stkkarti.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, stkkarti.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        var stokkarti = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.STOKLAR>(stkkarti.Sonuc);
                        if (stokkarti.sto_karsi_program_kodu == "PROJE")
                        {
                            lytProje.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            txtProjeKodu.Select();
                        }
                        else
                        {
                            lytProje.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            clcMiktar.Focus();
                        }

                    }
                }
            }
            catch (Exception) { }

        }
        #endregion
    }
}
