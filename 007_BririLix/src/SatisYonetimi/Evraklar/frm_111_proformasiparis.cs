/*
 * Connects a document-header control (UC_USTEVRAK) with a line grid (UC_SiparisGridView) to enter,
 * browse, save and approve proforma orders. Header edits to cari code, depot, dates and project
 * code are copied into matching grid properties through event handlers, so new lines follow the
 * header. Focus passes between the two controls through their GridBolumuneGec and EvrakBolumuneGec
 * events. Ribbon buttons send navigation to the header and line actions to the grid. Saving checks
 * the lines, copies header values onto each line, builds a SIPARIS_EVRAK for mdlpro.AtaEvrakKaydet
 * and then resets the form through the New handler, while approval sends the header's series and
 * sequence to mdlpro.EvrakOnayla.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars.Ribbon;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using ZallaNix.MIKRO.MDL;
using TeldaRia;

namespace BririLix.SatisYonetimi.Evraklar
{
    public partial class frm_111_proformasiparis : RibbonForm
    {
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Model object used for both saving and approving; created once in the constructor and
        /// reused for every call.
        /// </summary>
        PROFORMA_SIPARISLER_MDL mdlpro;
        public frm_111_proformasiparis()
        {
            InitializeComponent();
            mdlpro = new PROFORMA_SIPARISLER_MDL();
            // Stops the ribbon's bar manager from taking the F10 key for menu activation, so the
            // key stays available to the form's controls.
            this.ribbon.Manager.UseF10KeyForMenu = false;
            // Subscriptions are made after InitializeComponent because the user controls exist
            // only from that point.
            UC_USTEVRAK.txtdeponoChanged += new EventHandler(UC_USTEVRAK_txtdeponoChanged);
            UC_USTEVRAK.txtCariKodChanged += new EventHandler(UC_USTEVRAK_txtCariKodChanged);
            UC_USTEVRAK.EvrakDegisti += UC_USTEVRAK_EvrakDegisti;
            UC_USTEVRAK.TeslimTarihiChanged += UC_USTEVRAK_TeslimTarihiChanged;
            UC_USTEVRAK.EvrakTarihiChanged += UC_USTEVRAK_EvrakTarihiChanged;
            UC_USTEVRAK.GridBolumuneGec += UC_USTEVRAK_GridBolumuneGec;
            UC_USTEVRAK.ProjeKoduChanged += UC_USTEVRAK_ProjeKoduChanged;           
            UC_SiparisGridView.EvrakBolumuneGec += UC_SiparisGridView_EvrakBolumuneGec;
        }
        /// <summary>
        /// Keeps the grid's project code equal to the header's whenever the header reports a
        /// change.
        /// </summary>
        private void UC_USTEVRAK_ProjeKoduChanged(object sender, EventArgs e)
        {
            UC_SiparisGridView.ProjeKodu = UC_USTEVRAK.ProjeKodu;
        }
        /// <summary>
        /// Entering the grid from the header always appends a new line before focusing, so each
        /// handoff starts on a fresh row.
        /// </summary>
        private void UC_USTEVRAK_GridBolumuneGec(object sender, EventArgs e)
        {
            UC_SiparisGridView.SatirEkle();
            UC_SiparisGridView.GridFocus();
        }
        /// <summary>
        /// Reverse handoff: leaving the grid puts focus on the header's delivery-type field.
        /// </summary>
        private void UC_SiparisGridView_EvrakBolumuneGec(object sender, EventArgs e)
        {
            UC_USTEVRAK.TeslimTuruFocus();
        }

        private void UC_USTEVRAK_EvrakTarihiChanged(object sender, EventArgs e)
        {
            UC_SiparisGridView.EvrakTarihi = UC_USTEVRAK.EvrakTarihi;
        }

        private void UC_USTEVRAK_TeslimTarihiChanged(object sender, EventArgs e)
        {
            UC_SiparisGridView.TeslimTarihi = UC_USTEVRAK.TeslimTarihi;
        }

        /// <summary>
        /// Runs when the header's series or sequence changes: the grid loads that document and
        /// returns it, or null when there is nothing to show, in which case the header is left as
        /// it is. For an existing document the header is filled from the loaded data and locked
        /// when any quantity has already been delivered; for example, line delivery amounts of 0, 2
        /// and 0 sum to 2, so the header is disabled. A document that is not existing changes
        /// nothing here.
        /// </summary>
        private void UC_USTEVRAK_EvrakDegisti(object sender, EventArgs e)
        {
            SIPARIS_EVRAK d = UC_SiparisGridView.EvrakDegisti(UC_USTEVRAK.EvrakSeri, UC_USTEVRAK.EvrakSira);
          if (d == null)
            {
                return;
            }
            if (d.EVRAK_BILGILERI.EskiEvrak)
            {
                UC_USTEVRAK.EskiEvrak = true;
                // The delivered total is read from the grid's freshly loaded lines before the
                // header is refilled.
                decimal teslimmiktari = UC_SiparisGridView.dsData.Sum(x => x.teslimmiktari);
                UC_USTEVRAK.EvrakBilgileriniYerlestir(d.EVRAK_BILGILERI);
                if (teslimmiktari > 0)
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
        /// Fixed order type and kind for this form, passed to both controls' Init and to every save
        /// and approve call.
        /// </summary>
        SIPARISTIPI siptip = SIPARISTIPI.ALIS;
        SIPARISCINS sipcins = SIPARISCINS.PROFORMA;
        private void frm_111_siparisfisi_Load(object sender, EventArgs e)
        {
            // The form's Tag arrives as an integer code; the save handler reads it again to choose
            // between 111 and 113.
            int tag = Tools.Tamsayi(this.Tag);
            // Single-entry list holding 0, handed to the grid's Init as its last argument.
            List<int> l2 = new List<int>();
            l2.Add(0);
            UC_USTEVRAK.Init(this,tag, siptip, sipcins);
            UC_SiparisGridView.Init(this, tag, siptip, sipcins,l2);



        }

        private void btnfirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UC_USTEVRAK.IlkEvrak();
        }

        private void btnprevious_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UC_USTEVRAK.OncekiEvrak();
        }

        private void btnnext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UC_USTEVRAK.SonrakiEvrak();
        }

        private void btnlast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UC_USTEVRAK.SonEvrak();
        }

        /// <summary>
        /// Clears the grid before the header and then reapplies the header's parameters; the save
        /// handler also calls it with null arguments, which this handler never reads.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UC_SiparisGridView.EvrakTemizle();
            UC_USTEVRAK.EvrakTemizle();
            UC_USTEVRAK.SetParameters();
        }

        private void btnsatirsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UC_SiparisGridView.SatirSil();
        }

        private void btnsatirekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UC_SiparisGridView.SatirEkle();
        }
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Lines with an empty stock code are dropped from the grid's data first, so blank
                // rows never reach the checks or the saved document.
                UC_SiparisGridView.dsData.RemoveAll(x => Tools.getstring(x.kod) == String.Empty);

                // A quantity of zero or less on any remaining line stops the save; the form is
                // disabled while the warning is shown and re-enabled afterwards.
                var sifirolanlar = UC_SiparisGridView.dsData.FindAll(x => Tools.getdeci(x.miktar1) <= 0);
                if (sifirolanlar.Count > 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Miktarı 0 Olan Satırlarınız Bulunmaktadır!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // The same rule applies to unit price: any line at zero or below stops the save.
                var sifirolanlarfiyat = UC_SiparisGridView.dsData.FindAll(x => Tools.getdeci(x.birimfiyat) <= 0);
                if (sifirolanlarfiyat.Count > 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Fiyatı Geçersiz Olan Satırlarınız Bulunmaktadır!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // Every line takes the header's cost-center code, depot, payment plan and
                // currency, so these line values come from the header and not from grid entry.
                foreach (var x in UC_SiparisGridView.dsData)
                {
                    x.stoksrmkodu = Tools.getstring(UC_USTEVRAK.SrmKodu);
                    x.DepoNo = Tools.Tamsayi(UC_USTEVRAK.DepoNo);
                    x.OdemePlani = Tools.Tamsayi(UC_USTEVRAK.OdemePlani);
                    x.DovizNo = UC_USTEVRAK.DovizNo;
                }

                // The loading indicator appears only after every check has passed.
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                SIPARIS_EVRAK evrak = new SIPARIS_EVRAK();
                evrak.EVRAK_BILGILERI = new SIPARIS_EVRAK_BILGILERI();
                evrak.SATIR_BILGILERI = new List<SIPARIS_SATIR_BILGILERI>();
                // Tag 111 marks the order as not foreign-trade and 113 as foreign-trade; any other
                // Tag leaves the flag at its initial value.
                if (Tools.Tamsayi(this.Tag) == 111)
                    evrak.EVRAK_BILGILERI.DisTicaretSiparisi = false;
                else if (Tools.Tamsayi(this.Tag) == 113)
                    evrak.EVRAK_BILGILERI.DisTicaretSiparisi = true;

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
                // Replaces the empty list created above with the grid's own list of lines.
                evrak.SATIR_BILGILERI = UC_SiparisGridView.dsData;
                DefaultReturn ret = mdlpro.AtaEvrakKaydet(Utilities.Oturum.o, evrak);
                // On failure the loading indicator is closed and the model's message in ret.Sonuc
                // is shown; the form keeps its data so the user can correct it.
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                else
                {
                    string evrakno = string.Empty;
                    // The shown number joins series and sequence: series "A" with sequence 15
                    // gives "A-15", and an empty series gives just "15".
                    if (String.IsNullOrEmpty(ret.evrakseri))
                    {
                        evrakno = ret.evraksira.ToString();
                    }
                    else
                    {
                        evrakno = ret.evrakseri + "-" + ret.evraksira.ToString();
                    }
                    evrakno += " Nolu Evrak Kaydı Tamamlandı!";

                    SharedForms.Loading.Close();
                    tl.ShowInformationMessage(this, this.Text, evrakno);
                    // After a successful save the form is reset through the New handler, ready for
                    // the next document.
                    btnyeni_ItemClick(null, null);

                }
            }
            catch (Exception ex)
            {
                // Any exception closes the loading indicator and shows the full exception text as
                // an error.
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        private void btngorunumkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UC_SiparisGridView.GorunumKaydet();
        }

        /// <summary>
        /// Approves the document currently identified by the header's series and sequence, using
        /// the same fixed order type and kind as saving; the button starts disabled in the
        /// designer.
        /// </summary>
        private void btnsiparisonay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn ret = mdlpro.EvrakOnayla(Utilities.Oturum.o, UC_USTEVRAK.EvrakSeri, UC_USTEVRAK.EvrakSira, siptip, sipcins);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "Evrak Onaylama Tamamlandı!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
    }
}
