/*
 * Runs a purchase order entry screen that pairs a header control (UC_USTEVRAK) with a line grid
 * (UC_SiparisGridView). The constructors subscribe to header events so that the account code,
 * depot, dates and project code are copied onto the grid as they change. On Load, both controls
 * are initialised with form number 367, and the fixed kind and type in sipcins and siptip are
 * passed along. Ribbon commands move between documents, clear the form, add or remove lines and
 * save through the shared SIPARISLER_MDL instance. They also paste clipboard rows after a stock
 * and depot check, and export or design printouts from the same series and sequence. When the form
 * is built from an EDI order, a successful save closes it instead of clearing it.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using ReelClassLibrary;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.SatisYonetimi.Kartlar;
using BririLix.SharedForms;
using BririLix.Sistem;
using BririLix.Sistem.PrintOptions;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.Sistem.PrintOptions;
using TeldaRia;
using static TeldaRia.enumarations;
using static DevExpress.XtraGrid.Views.Grid.GridView;

namespace BririLix.SatinalmaYonetimi.Evraklar
{
    public partial class frm_367_malkabulsiparis : RibbonForm
    {
        /// <summary>
        /// Shared helper; every user message in this form goes through its MesajGoster.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// The kind and type are fixed for this form and passed unchanged to Init, EvrakKaydet and
        /// EvrakYazdir, so saved and printed documents always carry this kind and type.
        /// </summary>
        SIPARISCINS sipcins = SIPARISCINS.Siparis;
        SIPARISTIPI siptip = SIPARISTIPI.MalkabulSiparisi;
        /// <summary>
        /// Model used for saving, the pasted-stock checks and fetching print data; both
        /// constructors create it.
        /// </summary>
        SIPARISLER_MDL mdlsip;
        /// <summary>
        /// Print profile source, read only by the Excel and PDF export handlers; only the
        /// parameterless constructor creates it.
        /// </summary>
        mdlprintfunctions _mdlprint;
        /// <summary>
        /// Incoming EDI order, assigned only by the EDI constructor and read by EDIYerlestir.
        /// </summary>
        EDI_ORDER _EDIORDER;
        /// <summary>
        /// Chooses what a successful save does next: true closes the form, false clears it for a
        /// new document.
        /// </summary>
        bool EDIAktarim = false;

        /// <summary>
        /// Builds the designer layout, then wires the header and grid events that keep the two
        /// controls in step.
        /// </summary>
        public frm_367_malkabulsiparis()
        {
            InitializeComponent();
            mdlsip = new SIPARISLER_MDL();
            _mdlprint = new mdlprintfunctions(Utilities.Oturum.o, Utilities.Oturum.o.session);
            // Turns off F10 as the ribbon menu key, leaving F10 to the form's editors.
            ribbon.Manager.UseF10KeyForMenu = false;
            UC_USTEVRAK.txtdeponoChanged += UC_USTEVRAK_txtdeponoChanged;
            UC_USTEVRAK.txtCariKodChanged += UC_USTEVRAK_txtCariKodChanged;
            UC_USTEVRAK.EvrakDegisti += UC_USTEVRAK_EvrakDegisti;
            UC_USTEVRAK.TeslimTarihiChanged += UC_USTEVRAK_TeslimTarihiChanged;
            UC_USTEVRAK.EvrakTarihiChanged += UC_USTEVRAK_EvrakTarihiChanged;
            UC_USTEVRAK.GridBolumuneGec += UC_USTEVRAK_GridBolumuneGec;
            UC_USTEVRAK.ProjeKoduChanged += UC_USTEVRAK_ProjeKoduChanged;
            UC_SiparisGridView.EvrakBolumuneGec += UC_SiparisGridView_EvrakBolumuneGec;
            UC_SiparisGridView.EvrakSilindi += UC_SiparisGridView_EvrakSilindi;
        }
        /// <summary>
        /// Same wiring as the parameterless constructor, plus storing the EDI order and switching
        /// on the close-after-save behaviour.
        /// </summary>
        public frm_367_malkabulsiparis(EDI_ORDER ediorder)
        {
            InitializeComponent();
            _EDIORDER = ediorder;
            mdlsip = new SIPARISLER_MDL();
            ribbon.Manager.UseF10KeyForMenu = false;
            UC_USTEVRAK.txtdeponoChanged += UC_USTEVRAK_txtdeponoChanged;
            UC_USTEVRAK.txtCariKodChanged += UC_USTEVRAK_txtCariKodChanged;
            UC_USTEVRAK.EvrakDegisti += UC_USTEVRAK_EvrakDegisti;
            UC_USTEVRAK.TeslimTarihiChanged += UC_USTEVRAK_TeslimTarihiChanged;
            UC_USTEVRAK.EvrakTarihiChanged += UC_USTEVRAK_EvrakTarihiChanged;
            UC_USTEVRAK.GridBolumuneGec += UC_USTEVRAK_GridBolumuneGec;
            UC_USTEVRAK.ProjeKoduChanged += UC_USTEVRAK_ProjeKoduChanged;
            UC_SiparisGridView.EvrakBolumuneGec += UC_SiparisGridView_EvrakBolumuneGec;
            UC_SiparisGridView.EvrakSilindi += UC_SiparisGridView_EvrakSilindi;
            EDIAktarim = true;
        }

        /// <summary>
        /// When the grid reports that the document was deleted, it runs the same reset sequence as
        /// the Yeni button: clear the grid, clear the header, then SetParameters on the header.
        /// </summary>
        private void UC_SiparisGridView_EvrakSilindi(object sender, EventArgs e)
        {
            UC_SiparisGridView.EvrakTemizle();
            UC_USTEVRAK.EvrakTemizle();
            UC_USTEVRAK.SetParameters();
        }

        private void UC_USTEVRAK_ProjeKoduChanged(object sender, EventArgs e)
        {
            UC_SiparisGridView.ProjeKodu = UC_USTEVRAK.ProjeKodu;
        }

        /// <summary>
        /// Moving from the header into the grid first appends a line, so the user lands on an empty
        /// row ready for input.
        /// </summary>
        private void UC_USTEVRAK_GridBolumuneGec(object sender, EventArgs e)
        {
            UC_SiparisGridView.SatirEkle();
            UC_SiparisGridView.GridFocus();
        }

        /// <summary>
        /// The reverse move: from the grid, focus goes back to the delivery type field in the
        /// header.
        /// </summary>
        private void UC_SiparisGridView_EvrakBolumuneGec(object sender, EventArgs e)
        {
            UC_USTEVRAK.TeslimTuruFocus();
        }

        private void UC_USTEVRAK_EvrakTarihiChanged(object sender, EventArgs e)
        {
            UC_SiparisGridView.EvrakTarihi = UC_USTEVRAK.EvrakTarihi;
        }

        /// <summary>
        /// The new delivery date is copied to the grid before any early return, so rows added later
        /// get it even when existing lines are left alone.
        /// </summary>
        private void UC_USTEVRAK_TeslimTarihiChanged(object sender, EventArgs e)
        {
            UC_SiparisGridView.TeslimTarihi = UC_USTEVRAK.TeslimTarihi;
            // The previous value's year is compared with the year TeldaRia.Tools.bostarih gives
            // for now. Any value at or below that year ends the handler without touching existing
            // lines.
            if (UC_USTEVRAK.TeslimTarihiOldEditValue.Year <= TeldaRia.Tools.bostarih(DateTime.Now).Year)
            {
                return;
            }

            // With no lines there is nothing to re-date.
            if (UC_SiparisGridView.dsData.Count == 0)
            {
                return;
            }

            // Existing lines are only re-dated when the value really differs from the previous
            // one, so re-entering the same date does nothing.
            if (UC_USTEVRAK.TeslimTarihiOldEditValue != UC_USTEVRAK.TeslimTarihi)
            {
                UC_SiparisGridView.TeslimTarihiChanged(UC_USTEVRAK.TeslimTarihi);
            }
        }

        /// <summary>
        /// Asks the grid to load the document for the header's series and sequence. A null result
        /// leaves the header untouched. Otherwise, only an existing document (EskiEvrak) fills the
        /// header and decides whether the header stays editable.
        /// </summary>
        private void UC_USTEVRAK_EvrakDegisti(object sender, EventArgs e)
        {
            SIPARIS_EVRAK evr = UC_SiparisGridView.EvrakDegisti(UC_USTEVRAK.EvrakSeri, UC_USTEVRAK.EvrakSira);
            if (evr == null)
            {
                return;
            }

            if (evr.EVRAK_BILGILERI.EskiEvrak)
            {
                UC_USTEVRAK.EskiEvrak = true;
                // Total delivered quantity across all loaded lines. For example, lines with 0 and
                // 5 delivered sum to 5, so the header is locked; if every line shows 0, the header
                // stays editable.
                decimal _teslim = UC_SiparisGridView.dsData.Sum(x => x.teslimmiktari);
                UC_USTEVRAK.EvrakBilgileriniYerlestir(evr.EVRAK_BILGILERI);
                if (_teslim > 0)
                {
                    UC_USTEVRAK.EvrakEnabled(false);
                    UC_SiparisGridView.Focus();
                }
                else
                {
                    UC_USTEVRAK.EvrakEnabled(true);
                    UC_SiparisGridView.Focus();
                }
            }
        }

        private void UC_USTEVRAK_txtCariKodChanged(object sender, EventArgs e)
        {
            UC_SiparisGridView.CariKod = UC_USTEVRAK.CariKod;
        }
        private void UC_USTEVRAK_txtdeponoChanged(object sender, EventArgs e)
        {
            UC_SiparisGridView.DepoNo = UC_USTEVRAK.DepoNo;
        }
        /// <summary>
        /// Initialises both controls with form number 367 and this form's type and kind. The grid
        /// also gets an editable-column list holding the single index 0.
        /// </summary>
        private void frm_82_siparisfisi_Load(object sender, EventArgs e)
        {
            List<int> EditableColumns = new List<int>();
            EditableColumns.Add(0);
            UC_USTEVRAK.Init(this, 367, siptip, sipcins);
            UC_SiparisGridView.Init(this, 367, siptip, sipcins, EditableColumns);
        }

        /// <summary>
        /// Copies an EDI order into the header fields and adds one stock line per detail. The
        /// account code is set before CariBilgileriDoldur is called with the order's address
        /// number, and the sequence is set after that. Each line takes its code, quantity and
        /// delivery date from the detail, and its cost centre code from the header. It is added
        /// through SatirEkleWithUnitPrice.
        /// </summary>
        void EDIYerlestir()
        {
            UC_USTEVRAK.txtseri.Text = _EDIORDER.EvrakSeri;
            UC_USTEVRAK.dttarih.EditValue = _EDIORDER.EvrakTarihi;
            UC_USTEVRAK.txtbelgeno.Text = _EDIORDER.BelgeNo;
            UC_USTEVRAK.dtbelgetarihi.EditValue = _EDIORDER.BelgeTarihi;
            UC_USTEVRAK.txtcarikod.Text = _EDIORDER.CariKod;
            UC_USTEVRAK.CariBilgileriDoldur(_EDIORDER.AdresNo);
            UC_USTEVRAK.txtcarikod.Select();
            UC_USTEVRAK.txtsira.Text = _EDIORDER.EvrakSira;
            UC_USTEVRAK.dtTeslimTarihi.EditValue = _EDIORDER.TeslimTarihi;
            foreach (var item in _EDIORDER.Details)
            {
                SIPARIS_SATIR_BILGILERI stok = new SIPARIS_SATIR_BILGILERI();
                stok.cins = SIPARISSATIRCINS.stok;
                stok.recordguid = Guid.Empty;
                stok.kod = item.StokKodu;
                stok.TeslimTarihi = item.TeslimTarihi;
                stok.stoksrmkodu = UC_USTEVRAK.SrmKodu;
                stok.miktar1 = item.Miktar;
                UC_SiparisGridView.SatirEkleWithUnitPrice(stok);
            }
        }

        /// <summary>
        /// Navigation buttons only delegate to the header control's first/previous/next/last
        /// methods.
        /// </summary>
        private void btnfirst_ItemClick(object sender, ItemClickEventArgs e)
        {
            UC_USTEVRAK.IlkEvrak();
        }

        private void btnprevious_ItemClick(object sender, ItemClickEventArgs e)
        {
            UC_USTEVRAK.OncekiEvrak();
        }

        private void btnnext_ItemClick(object sender, ItemClickEventArgs e)
        {
            UC_USTEVRAK.SonrakiEvrak();
        }

        private void btnlast_ItemClick(object sender, ItemClickEventArgs e)
        {
            UC_USTEVRAK.SonEvrak();
        }

        /// <summary>
        /// Clears the grid, then the header, then calls SetParameters on the header. The same
        /// sequence runs after a normal save and when the grid reports a deletion.
        /// </summary>
        private void btnyeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            UC_SiparisGridView.EvrakTemizle();
            UC_USTEVRAK.EvrakTemizle();
            UC_USTEVRAK.SetParameters();
        }

        private void btnsatirsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            UC_SiparisGridView.SatirSil();
        }

        private void btnsatirekle_ItemClick(object sender, ItemClickEventArgs e)
        {
            UC_SiparisGridView.SatirEkle();
        }

        /// <summary>
        /// Validates the lines, stamps header values onto them, builds a SIPARIS_EVRAK and saves it
        /// through mdlsip. On success it shows the saved number and then closes or resets the form;
        /// on failure it shows the returned message.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Lines with an empty code are removed from the grid's list before validation, so
                // blank rows are neither checked nor saved.
                UC_SiparisGridView.dsData.RemoveAll(x => x.kod.getstring() == string.Empty);
                // Any remaining line with a quantity of 0 or less blocks the save. For example,
                // one line with quantity 0 among ten valid ones stops the whole save with a
                // warning.
                List<SIPARIS_SATIR_BILGILERI> miktarsifir = UC_SiparisGridView.dsData.FindAll(x => x.miktar1.getdeci() <= 0);
                if (miktarsifir.Count > 0)
                {
                    Loading.Close();
                    // The form is disabled while the message box is open and enabled again
                    // afterwards; the same pattern follows each error message in this form.
                    base.Enabled = false;
                    tl.MesajGoster(this.Text, "Miktarı 0 Olan Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    base.Enabled = true;
                    return;
                }
                // Every line takes the header's current cost centre code, depot and payment plan
                // just before saving, which overwrites any per-line values.
                foreach (SIPARIS_SATIR_BILGILERI sat in UC_SiparisGridView.dsData)
                {
                    sat.stoksrmkodu = UC_USTEVRAK.SrmKodu.getstring();
                    sat.DepoNo = UC_USTEVRAK.DepoNo.Tamsayi();
                    sat.OdemePlani = UC_USTEVRAK.OdemePlani.Tamsayi();
                }
                // The loading indicator is shown only after validation has passed.
                Loading.Show(Utilities.Oturum.o, this);

                SIPARIS_EVRAK evrak = new SIPARIS_EVRAK();
                evrak.EVRAK_BILGILERI = new SIPARIS_EVRAK_BILGILERI();
                evrak.SATIR_BILGILERI = new List<SIPARIS_SATIR_BILGILERI>();
                evrak.EVRAK_BILGILERI.AdresNo = UC_USTEVRAK.AdresNo;
                evrak.EVRAK_BILGILERI.BelgeNo = UC_USTEVRAK.BelgeNo;
                evrak.EVRAK_BILGILERI.BelgeTarihi = UC_USTEVRAK.BelgeTarihi;
                evrak.EVRAK_BILGILERI.CariKod = UC_USTEVRAK.CariKod;
                evrak.EVRAK_BILGILERI.DepoNo = UC_USTEVRAK.DepoNo;
                evrak.EVRAK_BILGILERI.OdemePlani = UC_USTEVRAK.OdemePlani;
                evrak.EVRAK_BILGILERI.DovizNo = UC_USTEVRAK.DovizNo;
                evrak.EVRAK_BILGILERI.EvrakSeri = UC_USTEVRAK.EvrakSeri;
                evrak.EVRAK_BILGILERI.EvrakSira = UC_USTEVRAK.EvrakSira;
                evrak.EVRAK_BILGILERI.EvrakTarihi = UC_USTEVRAK.EvrakTarihi;
                evrak.EVRAK_BILGILERI.PlasiyerKodu = UC_USTEVRAK.PlasiyerKodu;
                evrak.EVRAK_BILGILERI.SiparisCins = sipcins;
                evrak.EVRAK_BILGILERI.SiparisTipi = siptip;
                evrak.EVRAK_BILGILERI.SrmKodu = UC_USTEVRAK.SrmKodu;
                evrak.EVRAK_BILGILERI.TeslimTuru = UC_USTEVRAK.TeslimTuru;
                // The document's line list is the grid's own list, replacing the empty list
                // created above.
                evrak.SATIR_BILGILERI = UC_SiparisGridView.dsData;
                // The result carries a success flag, a message in Sonuc, and the series and
                // sequence actually saved.
                DefaultReturn dfr = mdlsip.EvrakKaydet(Utilities.Oturum.o, evrak);
                if (!dfr.Basarili)
                {
                    Loading.Close();
                    base.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    base.Enabled = true;
                    return;
                }
                string _message = string.Empty;
                // With no series the message starts with the sequence alone, such as "125 Nolu
                // Evrak Kaydı Tamamlandı!". With series "A" it becomes "A-125 Nolu Evrak Kaydı
                // Tamamlandı!".
                if (string.IsNullOrEmpty(dfr.evrakseri))
                {
                    _message = dfr.evraksira.ToString();
                }
                else
                {
                    _message = dfr.evrakseri + "-" + dfr.evraksira.ToString();
                }
                _message += " Nolu Evrak Kaydı Tamamlandı!";
                tl.MesajGoster(this.Text, _message, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Forms opened from EDI close after saving; others are cleared for the next entry
                // by reusing the Yeni handler.
                if (EDIAktarim)
                {
                    Close();
                }
                else
                {
                    btnyeni_ItemClick(null, null);
                }
            }
            catch (Exception ex)
            {
                // Any exception during the save is shown in full, including its stack trace.
                Loading.Close();
                base.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                base.Enabled = true;
            }
        }

        private void btngorunumkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            UC_SiparisGridView.GorunumKaydet();
        }

        /// <summary>
        /// Opens the stock price form for the focused line. It does nothing when no valid row is
        /// focused, and only stock lines open it.
        /// </summary>
        private void btnstoksatisfiyatlari_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(UC_SiparisGridView.gridviewsiparis).IsValidRowHandle(UC_SiparisGridView.gridviewsiparis.FocusedRowHandle))
            {
                return;
            }

            SIPARIS_SATIR_BILGILERI SATIRBILGILERI = (SIPARIS_SATIR_BILGILERI)((Object)(UC_SiparisGridView.gridviewsiparis).GetFocusedRow());
            if (SATIRBILGILERI.cins == SIPARISSATIRCINS.stok)
            {
                frm_93_stoksatisfiyati stokfrm = new frm_93_stoksatisfiyati();
                // The new form gets Tag 93, which it carries as its form number.
                stokfrm.Tag = 93;
                stokfrm.Text = "Stok Satış Fiyatları";

                stokfrm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                stokfrm.Show();
                stokfrm.txtstokkodu.Text = SATIRBILGILERI.kod;
                if (!string.IsNullOrEmpty(SATIRBILGILERI.kod))
                {
                    // Calls the code box's key-down handler directly with Enter, so the price
                    // lookup runs as if the user had pressed Enter; an empty code skips this.
                    stokfrm.txtstokkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
            }
        }

        /// <summary>
        /// Reads clipboard text as lines of tab-separated "code, quantity" pairs. Blank lines are
        /// skipped, fields after the second are ignored, and the code is trimmed. For example,
        /// "ABC\t5" gives Kod "ABC" and Miktar 5. One line with fewer than two fields aborts the
        /// whole paste before any server call.
        /// </summary>
        private void btnpaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                List<SIPARIS_AKTARIM> Aktarim = new List<SIPARIS_AKTARIM>();
                MemoEdit memoEdit = new MemoEdit();
                memoEdit.Text = Clipboard.GetText();
                foreach (string line in memoEdit.Lines)
                {
                    if (String.IsNullOrEmpty(line))
                        continue;

                    String[] tabSeperatedArray = line.Split(new[] { '\t' });

                    if (tabSeperatedArray.Count() < 2)
                    {
                        Loading.Close();
                        tl.MesajGoster(this.Text, "Hatalı Veri", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    SIPARIS_AKTARIM akt = new SIPARIS_AKTARIM();
                    akt.Kod = tabSeperatedArray[0].getstring().Trim();
                    akt.Miktar = tabSeperatedArray[1].getdeci();
                    Aktarim.Add(akt);
                }

                // Checks the pasted codes against the header's account. On success, Sonuc holds a
                // JSON list of the codes that could not be matched.
                DefaultReturn dfr = mdlsip.MultiStokKontrol(Utilities.Oturum.o, UC_USTEVRAK.CariKod, Aktarim);
                if (!dfr.Basarili)
                {
                    Loading.Close();
                    base.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    base.Enabled = true;
                    return;
                }
                List<SIPARIS_AKTARIM_SONUC> sonuc = JsonConvert.DeserializeObject<List<SIPARIS_AKTARIM_SONUC>>(dfr.Sonuc);
                // If anything is unmatched, those codes are listed one per line, shown and put on
                // the clipboard. The paste stops there, so no line is added.
                if (sonuc.Count > 0)
                {
                    String copy = string.Empty;
                    foreach (var item in sonuc)
                    {
                        copy += item.MultiKod + Environment.NewLine;
                    }
                    Loading.Close();
                    tl.MesajGoster(this.Text, "Alıcı Kodu Bulunamayanlar:" + Environment.NewLine + copy, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Clipboard.SetText(copy);
                    return;
                }
                // Fetches per-depot details for the pasted stocks (flag true, same account) as a
                // JSON list, which is shown in a modal depot detail dialog.
                dfr = mdlsip.SiparisStokDepoDetayli(Utilities.Oturum.o, true, UC_USTEVRAK.CariKod, Aktarim);
                if (!dfr.Basarili)
                {
                    Loading.Close();
                    base.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    base.Enabled = true;
                    return;
                }
                Loading.Close();
                List<SIPARIS_AKTARIM_DEPO> stlar = JsonConvert.DeserializeObject<List<SIPARIS_AKTARIM_DEPO>>(dfr.Sonuc);
                SatisYonetimi.Evraklar.frm_82_depodetay depoDetay = new SatisYonetimi.Evraklar.frm_82_depodetay(stlar);
                depoDetay.StartPosition = FormStartPosition.CenterParent;
                depoDetay.ShowDialog();
                // Lines are added only if the dialog sets Aktar. Rows with an empty code are
                // removed first. Then each row with quantity above 0 and last price above 0.001
                // becomes a stock line; a price of 0.0005 is skipped and 0.01 is kept.
                if (depoDetay.Aktar)
                {
                    UC_SiparisGridView.KoduBosuOlanSatirlarSil();
                    foreach (SIPARIS_AKTARIM_DEPO depo in depoDetay.DataSource.Where(x => x.Miktar > 0 && x.SonCikisFiyati > 0.001m))
                    {
                        SIPARIS_SATIR_BILGILERI stok = new SIPARIS_SATIR_BILGILERI();
                        stok.cins = SIPARISSATIRCINS.stok;
                        stok.recordguid = Guid.Empty;
                        stok.kod = depo.StokKodu;
                        // The delivery date and cost centre code come from the header; the project
                        // code, quantity and unit price come from the dialog row.
                        stok.TeslimTarihi = UC_USTEVRAK.TeslimTarihi;
                        stok.projekodu = depo.ProjeKodu;
                        stok.stoksrmkodu = UC_USTEVRAK.SrmKodu;
                        stok.miktar1 = depo.Miktar;
                        stok.birimfiyat = depo.SonCikisFiyati;
                        UC_SiparisGridView.SatirEkleArguments(stok);
                    }
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                base.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                base.Enabled = true;
            }
        }

        /// <summary>
        /// Fetches the print data for the header's current series and sequence as a JSON DataSet.
        /// It then opens the report designer for this form's Tag with an empty profile name.
        /// </summary>
        private void btnDizayn_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Sistem.PrintOptions.PrintFunctions _PrintFunctions = new PrintFunctions();
                DefaultReturn dfr = mdlsip.EvrakYazdir(Utilities.Oturum.o, siptip, sipcins, UC_USTEVRAK.EvrakSeri, UC_USTEVRAK.EvrakSira);
                if (!dfr.Basarili)
                {
                    Loading.Close();
                    base.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    base.Enabled = true;
                    return;
                }
                DataSet dsPrint = JsonConvert.DeserializeObject<DataSet>(dfr.Sonuc);
                dfr = _PrintFunctions.FormTasarla(Utilities.Oturum.o, Tag.Tamsayi(), "", dsPrint, this);
            }
            catch (Exception ex)
            {
                base.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports the current document to an .xlsx file. A cancelled save dialog ends the handler
        /// before anything is fetched.
        /// </summary>
        private void btnXlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sf = new SaveFileDialog();
                sf.Filter = "Excel|*.xlsx";
                if (!(sf.ShowDialog() == DialogResult.OK))
                {
                    return;
                }
                PrintFunctions _PrintFunctions = new PrintFunctions();
                // The print profile for this form's Tag is loaded before the loading indicator is
                // shown, so its error path only shows the message.
                DefaultReturn dfr = _mdlprint.PrintProfile(Tag.Tamsayi(), string.Empty);
                if (!dfr.Basarili)
                {
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                PrintProfile print = JsonConvert.DeserializeObject<PrintProfile>(dfr.Sonuc);
                Loading.Show(Utilities.Oturum.o, this);
                dfr = mdlsip.EvrakYazdir(Utilities.Oturum.o, siptip, sipcins, UC_USTEVRAK.EvrakSeri, UC_USTEVRAK.EvrakSira);
                if (!dfr.Basarili)
                {
                    Loading.Close();
                    base.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    base.Enabled = true;
                    return;
                }
                DataSet dsPrint = JsonConvert.DeserializeObject<DataSet>(dfr.Sonuc);
                // The profile's export type and file name are overridden here, so FormYazdir
                // writes to the chosen file instead of the profile's own target.
                print.exp = exportoptions.XLSX;
                print.filename = sf.FileName;
                dfr = _PrintFunctions.FormYazdir(Utilities.Oturum.o, print, dsPrint, this, 1);
                if (!dfr.Basarili)
                {
                    Loading.Close();
                    base.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    base.Enabled = true;
                    return;
                }
                DialogResult dr = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // Opens the written file through the shell, which uses the application
                    // registered for .xlsx.
                    Process.Start(sf.FileName);
                }
            }
            catch (Exception ex)
            {
                base.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as the Excel export, but it writes a PDF and asks to open that file.
        /// </summary>
        private void btnPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sf = new SaveFileDialog();
                sf.Filter = "PDF|*.pdf";
                if (!(sf.ShowDialog() == DialogResult.OK))
                {
                    return;
                }
                PrintFunctions _PrintFunctions = new PrintFunctions();
                DefaultReturn dfr = _mdlprint.PrintProfile(Tag.Tamsayi(), string.Empty);
                if (!dfr.Basarili)
                {
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                PrintProfile print = JsonConvert.DeserializeObject<PrintProfile>(dfr.Sonuc);
                Loading.Show(Utilities.Oturum.o, this);
                dfr = mdlsip.EvrakYazdir(Utilities.Oturum.o, siptip, sipcins, UC_USTEVRAK.EvrakSeri, UC_USTEVRAK.EvrakSira);
                if (!dfr.Basarili)
                {
                    Loading.Close();
                    base.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    base.Enabled = true;
                    return;
                }
                DataSet dsPrint = JsonConvert.DeserializeObject<DataSet>(dfr.Sonuc);
                print.exp = exportoptions.PDF;
                print.filename = sf.FileName;
                dfr = _PrintFunctions.FormYazdir(Utilities.Oturum.o, print, dsPrint, this, 1);
                if (!dfr.Basarili)
                {
                    Loading.Close();
                    base.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    base.Enabled = true;
                    return;
                }
                DialogResult dr = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    Process.Start(sf.FileName);
                }
            }
            catch (Exception ex)
            {
                base.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
