/*
 * Holds the state and loading logic of the purchase order screen: a model object for each lookup,
 * the order lines in _data, and the header fields. EvrakGetir asks the order model for the series
 * and number and puts the lines into _data. For an order with lines, it fills the header through
 * AdresGetir and the account, project, SRM and depot lookups, then uses EvrakEnabled to decide
 * whether the header stays editable. Both paths end in RefreshGrid, so the grid shows the _data
 * just loaded.
 */
using Utilities = TeldaRia.Utilities;
using Tools = WelmeVia.Tools;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.ORTAK.ENUM;
using ZallaNix.MIKRO.MDL;
using BririLix.SharedForms;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.SatinalmaYonetimi.Evraklar
{
    public partial class frm_247_SatinalmaSiparis
    {
        BririLix.Sistem.Tools _tl = new BririLix.Sistem.Tools();
        JalmeRia.Params p = new JalmeRia.Params();
        CARI_HESAP_ADRESLERI_MDL _mdladres = new CARI_HESAP_ADRESLERI_MDL();
        CARI_HESAPLAR_MDL _mdlcari = new CARI_HESAPLAR_MDL();
        DEPOLAR_MDL _mdldep = new DEPOLAR_MDL();
        DOVIZLER_MDL _mdldoviz = new DOVIZLER_MDL();
        REEL_PROJE_STOKLARI_MDL _mdlreelproje = new REEL_PROJE_STOKLARI_MDL();
        SIPARISLER_MDL _mdlsiparis = new SIPARISLER_MDL();
        SORUMLULUK_MERKEZLERI_MDL _mdlsrmmerkezi = new SORUMLULUK_MERKEZLERI_MDL();
        CARI_PERSONEL_TANIMLARI_MDL _mdlcaripers = new CARI_PERSONEL_TANIMLARI_MDL();
        STOKLAR_MDL _mdlstok = new STOKLAR_MDL();

        // The screen saves its orders as SIPARIS / ALIS (btnKaydet), which are stored as given orders of the normal kind;
        // it pages through those.
        SIPARISTIPI siptip = SIPARISTIPI.VerilenSiparis;
        SIPARISCINS sipcins = SIPARISCINS.NormalSiparis;

        List<SIPARIS_SATIR_BILGILERI> _data = new List<SIPARIS_SATIR_BILGILERI>();
        /// <summary>
        /// dsData reads _data on each call, so it follows EvrakGetir's replacement of the list
        /// instead of holding the old one.
        /// </summary>
        List<SIPARIS_SATIR_BILGILERI> dsData { get { return _data; } }

        /// <summary>True while a saved document is shown: account lookups then keep its address, plan and currency.</summary>
        public bool EskiEvrak { get; set; }
        // Nothing in this screen looks a stock code up, so no code is ever flagged wrong.
        bool HataliKod;
        DateTime TeslimTarihi { get { return dtTeslimTarihi.DateTime.Date; } }
        string ProjeKodu { get { return txtprojekodu.Text; } }
        string SrmKodu { get { return txtsrmkodu.Text; } }

        public frm_247_SatinalmaSiparis()
        {
            InitializeComponent();
        }

        private void UC_ODP_ODP_KeyDown(object sender, EventArgs e)
        {
            if (txtdepono.Enabled)
                txtdepono.Focus();
            else
                txtplasiyerkodu.Focus();
        }

        /// <summary>Locks or unlocks every header field at once.</summary>
        public void EvrakEnabled(bool degistir)
        {
            // The list includes the series and number fields and the payment plan control. The
            // order grid is not in it and keeps its own state.
            foreach (Control c in new Control[] { txtseri, txtsira, dttarih, txtbelgeno, dtbelgetarihi, txtcarikod, txtcariunvan,
                lookupdoviz, txtadresno, txtadres, txtprojekodu, txtprojeismi, txtsrmkodu, txtsrmismi, UC_ODP, txtdepono,
                txtdepoismi, txtplasiyerkodu, txtplasiyerismi, dtTeslimTarihi, txtteslimturu })
                c.Enabled = degistir;
        }

        /// <summary>Shows the account's address for the address number, street, district and city joined by spaces.</summary>
        private void AdresGetir()
        {
            // The address number text goes through Tamsayi before the lookup by account and
            // number, so txtcarikod must already hold the account.
            var dr = _mdladres.ReadData(Utilities.Oturum.o, txtcarikod.Text, txtadresno.Text.Tamsayi());
            if (dr.Basarili)
            {
                CARI_HESAP_ADRESLERI a = Newtonsoft.Json.JsonConvert.DeserializeObject<CARI_HESAP_ADRESLERI>(dr.Sonuc);
                // Empty parts are dropped before joining: cadde "X", an empty sokak, ilce "Y" and
                // il "Z" give "X Y Z" with no double space.
                txtadres.Text = string.Join(" ", new[] { a.adr_cadde, a.adr_sokak, a.adr_ilce, a.adr_il }.Where(x => !string.IsNullOrEmpty(x))).Trim();
            }
            else
            {
                // A failed lookup clears the old address, so it does not stay beside the new
                // number.
                txtadres.Text = "";
                _tl.MesajGoster(Text, "Geçersiz Adres No!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Loads the order of the series and number: its lines into the grid and, for an order that exists,
        /// its header; an order with delivered quantity keeps its header locked.
        /// </summary>
        private void EvrakGetir()
        {
            // The list is replaced before the call, so a failed load leaves the grid empty.
            _data = new List<SIPARIS_SATIR_BILGILERI>();
            DefaultReturn dR = _mdlsiparis.EvrakGetir(Utilities.Oturum.o, siptip, sipcins, txtseri.Text, Tools.Tamsayi(txtsira.Text));
            if (!dR.Basarili)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, dR.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                RefreshGrid();
                return;
            }
            SIPARIS_EVRAK ev = Newtonsoft.Json.JsonConvert.DeserializeObject<SIPARIS_EVRAK>(dR.Sonuc);
            _data = ev.SATIR_BILGILERI;
            // An order counts as saved only when it has lines. With no lines, the header keeps
            // what is on screen and its enabled state is left as it was.
            EskiEvrak = _data.Count > 0;
            if (EskiEvrak)
            {
                SIPARIS_EVRAK_BILGILERI evrak = ev.EVRAK_BILGILERI;
                dttarih.EditValue = evrak.EvrakTarihi;
                txtbelgeno.Text = evrak.BelgeNo;
                dtbelgetarihi.EditValue = evrak.BelgeTarihi;
                txtcarikod.Text = evrak.CariKod;
                // The account title is looked up from the code just written into the field. If the
                // lookup fails, the previous title stays, and the project, SRM and depot names
                // below work the same way.
                var cr = _mdlcari.ReadData(Utilities.Oturum.o, txtcarikod.Text);
                if (cr.Basarili)
                    txtcariunvan.Text = Newtonsoft.Json.JsonConvert.DeserializeObject<CARI_HESAPLAR>(cr.Sonuc).cari_unvan1;
                txtadresno.Text = evrak.AdresNo.ToString();
                // AdresGetir reads both txtcarikod and txtadresno, so both are set before this
                // call.
                AdresGetir();
                lookupdoviz.EditValue = evrak.DovizNo;
                txtprojekodu.Text = evrak.ProjeKodu;
                cr = _mdlreelproje.Arama(Utilities.Oturum.o, txtprojekodu.Text);
                if (cr.Basarili)
                    txtprojeismi.Text = cr.Sonuc;
                txtsrmkodu.Text = evrak.SrmKodu;
                cr = _mdlsrmmerkezi.SorumlulukMerkeziIsmi(Utilities.Oturum.o, txtsrmkodu.Text);
                if (cr.Basarili)
                    txtsrmismi.Text = cr.Sonuc;
                UC_ODP.OdemePlaniniAyarla(evrak.EvrakTarihi, evrak.OdemePlani);
                txtdepono.Text = evrak.DepoNo.ToString();
                cr = _mdldep.DepoAdi(Utilities.Oturum.o, evrak.DepoNo);
                if (cr.Basarili)
                    txtdepoismi.Text = cr.Sonuc;
                txtplasiyerkodu.Text = evrak.PlasiyerKodu;
                dtTeslimTarihi.EditValue = evrak.TeslimTarihi;
                txtteslimturu.Text = evrak.TeslimTuru;
                // The header stays editable only while nothing has been delivered. Delivered
                // quantities of 0 and 0 sum to 0 and unlock it, while 5 and 0 sum to 5 and lock
                // it.
                EvrakEnabled(_data.Sum(x => x.teslimmiktari) <= 0);
            }
            RefreshGrid();
        }
    }
}
