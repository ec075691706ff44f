/*
 * Runs a purchase-order entry form made of a header user control (uC_SatinalmaSiparisFisiEvrak)
 * and a line grid user control (uC_SatinalmaSiparisFisiGrid), and keeps the two in step. Change
 * events raised by the header copy its depot, account, project and date values onto grid
 * properties, and focus events move the user between the two sections. On Load, both controls are
 * initialized with the firm number taken from Tag and with this form's fixed order type and kind.
 * Ribbon buttons pass record navigation to the header and row actions to the grid. Saving cleans
 * and validates the grid rows, copies header values onto them, builds a SIPARIS_EVRAK and hands it
 * to the order model, then clears the form.
 */
using Utilities = TeldaRia.Utilities;
using Tools = TeldaRia.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using ReelClassLibrary.MIKRO.ORTAK;
using WelmeVia;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using ReelClassLibrary.ORTAK.ENUM;

namespace BririLix.SatinalmaYonetimi.Evraklar
{
    public partial class frm_247_SatinalmaSiparisFisi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Definition

        /// <summary>
        /// Order model created in the constructor; the save handler calls its EvrakKaydet.
        /// </summary>
        SIPARISLER_MDL _mdlsiparis;
        BririLix.Sistem.Tools _tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// These two values are not reassigned in this class, so every Init call and every saved
        /// header gets this same order kind and type.
        /// </summary>
        SIPARISCINS sipcins = SIPARISCINS.MAL;
        SIPARISTIPI siptip = SIPARISTIPI.SatinalmaSiparisi;

        #endregion

        public frm_247_SatinalmaSiparisFisi()
        {
            // Must run first, because it creates the two user controls whose events are subscribed
            // below.
            InitializeComponent();
            // With this set to false, F10 does not activate the ribbon menu.
            ribbon.Manager.UseF10KeyForMenu = false;
            _mdlsiparis = new SIPARISLER_MDL();
            // Header-to-grid wiring: each handler below reads one header property and assigns it
            // to the matching grid property, so the grid always works with the header's current
            // values.
            uC_SatinalmaSiparisFisiEvrak.txtdeponoChanged += UC_SatinalmaSiparisFisiEvrak_txtdeponoChanged;
            uC_SatinalmaSiparisFisiEvrak.GridBolumuneGec += UC_SatinalmaSiparisFisiEvrak_GridBolumuneGec;
            uC_SatinalmaSiparisFisiEvrak.EvrakTarihiChanged += UC_SatinalmaSiparisFisiEvrak_EvrakTarihiChanged;
            uC_SatinalmaSiparisFisiGrid.EvrakBolumuneGec += UC_SatinalmaSiparisFisiGrid_EvrakBolumuneGec;
            uC_SatinalmaSiparisFisiEvrak.EvrakDegisti += UC_SatinalmaSiparisFisiEvrak_EvrakDegisti;
            uC_SatinalmaSiparisFisiEvrak.TeslimTarihiChanged += UC_SatinalmaSiparisFisiEvrak_TeslimTarihiChanged;
            uC_SatinalmaSiparisFisiEvrak.ProjeKoduChanged += UC_SatinalmaSiparisFisiEvrak_ProjeKoduChanged;
            uC_SatinalmaSiparisFisiEvrak.txtCariKodChanged += UC_SatinalmaSiparisFisiEvrak_txtCariKodChanged;
            uC_SatinalmaSiparisFisiEvrak.ProjekoduKeyDown += UC_SatinalmaSiparisFisiEvrak_ProjekoduKeyDown;
        }

        private void UC_SatinalmaSiparisFisiEvrak_ProjekoduKeyDown(object sender, EventArgs e)
        {
            // A key press in the header's project field makes the grid run its Listele.
            uC_SatinalmaSiparisFisiGrid.Listele();
        }

        private void UC_SatinalmaSiparisFisiEvrak_txtCariKodChanged(object sender, EventArgs e)
        {
            uC_SatinalmaSiparisFisiGrid.CariKod = uC_SatinalmaSiparisFisiEvrak.CariKod;
        }

        private void UC_SatinalmaSiparisFisiEvrak_ProjeKoduChanged(object sender, EventArgs e)
        {
            uC_SatinalmaSiparisFisiGrid.ProjeKodu = uC_SatinalmaSiparisFisiEvrak.ProjeKodu;
        }

        private void UC_SatinalmaSiparisFisiEvrak_TeslimTarihiChanged(object sender, EventArgs e)
        {
            uC_SatinalmaSiparisFisiGrid.TeslimTarihi = uC_SatinalmaSiparisFisiEvrak.TeslimTarihi;
        }

        private void UC_SatinalmaSiparisFisiEvrak_EvrakDegisti(object sender, EventArgs e)
        {
            // Asks the grid to load the document identified by the header's series and sequence; a
            // null result means there is nothing to show, so the header is left as it is.
            SIPARIS_EVRAK ev = uC_SatinalmaSiparisFisiGrid.EvrakDegisti(uC_SatinalmaSiparisFisiEvrak.EvrakSeri, uC_SatinalmaSiparisFisiEvrak.EvrakSira);
            if (ev == null) return;
            // Only an existing document refills the header and resets its enabled state.
            if (ev.EVRAK_BILGILERI.EskiEvrak)
            {
                uC_SatinalmaSiparisFisiEvrak.EskiEvrak = true;
                // Total delivered quantity over all loaded rows. It is summed before the header is
                // filled. With rows delivering 0 and 5 the total is 5, so the header is disabled
                // and the grid gets focus; with a total of 0 the header stays editable.
                decimal teslimmiktari = uC_SatinalmaSiparisFisiGrid.dsData.Sum(x => x.teslimmiktari);
                uC_SatinalmaSiparisFisiEvrak.EvrakBilgileriniYerlestir(ev.EVRAK_BILGILERI);
                if (teslimmiktari > 0)
                {
                    uC_SatinalmaSiparisFisiEvrak.EvrakEnabled(false);
                    uC_SatinalmaSiparisFisiGrid.Focus();
                }
                else
                {
                    uC_SatinalmaSiparisFisiEvrak.EvrakEnabled(true);
                    uC_SatinalmaSiparisFisiGrid.Focus();
                }
            }
        }

        private void UC_SatinalmaSiparisFisiGrid_EvrakBolumuneGec(object sender, EventArgs e)
        {
            // Leaving the grid backwards puts focus on the header's delivery-type field.
            uC_SatinalmaSiparisFisiEvrak.TeslimTuruFocus();
        }

        private void UC_SatinalmaSiparisFisiEvrak_EvrakTarihiChanged(object sender, EventArgs e)
        {
            uC_SatinalmaSiparisFisiGrid.EvrakTarihi = uC_SatinalmaSiparisFisiEvrak.EvrakTarihi;
        }

        private void UC_SatinalmaSiparisFisiEvrak_GridBolumuneGec(object sender, EventArgs e)
        {
            // Moving from the header into the grid adds a row first, so the focused grid has a row
            // ready to edit.
            uC_SatinalmaSiparisFisiGrid.SatirEkle();
            uC_SatinalmaSiparisFisiGrid.GridFocus();
        }

        private void UC_SatinalmaSiparisFisiEvrak_txtdeponoChanged(object sender, EventArgs e)
        {
            uC_SatinalmaSiparisFisiGrid.DepoNo = uC_SatinalmaSiparisFisiEvrak.DepoNo;
        }

        private void frm_247_SatinalmaSiparisFisi_Load(object sender, System.EventArgs e)
        {
            // The firm number is read from the form's Tag. The single-item row-kind list { 0 } is
            // passed to the grid only.
            var firmano = Tools.Tamsayi(Tag);
            var satircins = new List<Int32> { 0 };
            uC_SatinalmaSiparisFisiEvrak.Init(this, firmano, siptip, sipcins);
            uC_SatinalmaSiparisFisiGrid.Init(this, firmano, siptip, sipcins, satircins);
        }

        #region page ribbon

        private void btnIlkKayit_ItemClick(object sender, ItemClickEventArgs e)
        {
            uC_SatinalmaSiparisFisiEvrak.IlkEvrak();
        }
        private void btnOncekiKayit_ItemClick(object sender, ItemClickEventArgs e)
        {
            uC_SatinalmaSiparisFisiEvrak.OncekiEvrak();
        }
        private void btnSonrakiKayit_ItemClick(object sender, ItemClickEventArgs e)
        {
            uC_SatinalmaSiparisFisiEvrak.SonrakiEvrak();
        }
        private void btnSonKayit_ItemClick(object sender, ItemClickEventArgs e)
        {
            uC_SatinalmaSiparisFisiEvrak.SonEvrak();
        }
        private void btnYeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The grid is cleared before the header. The save handler also calls this method to
            // reset the form after a successful save.
            uC_SatinalmaSiparisFisiGrid.EvrakTemizle();
            uC_SatinalmaSiparisFisiEvrak.EvrakTemizle();
        }
        private void btnSatirSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uC_SatinalmaSiparisFisiGrid.SatirSil();
        }
        private void btnSatirEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uC_SatinalmaSiparisFisiGrid.SatirEkle();
        }
        private void btnGorunumKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            uC_SatinalmaSiparisFisiGrid.GorunumKaydet();
        }
        private void btnKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Drops rows whose kod is empty, working in place on the grid's own list, so blank
                // trailing rows are never validated or saved.
                uC_SatinalmaSiparisFisiGrid.dsData.RemoveAll(x => Tools.getstring(x.kod) == string.Empty);

                // For each remaining row, a new SIPARIS_SATIR_BILGILERI carrying only that row's
                // kod is passed to the grid's SatirEkleArguments.
                foreach (var item in uC_SatinalmaSiparisFisiGrid.dsData)
                {
                    SIPARIS_SATIR_BILGILERI nStok = new SIPARIS_SATIR_BILGILERI();
                    nStok.kod = item.kod;
                    uC_SatinalmaSiparisFisiGrid.SatirEkleArguments(nStok);
                }
                // Any row whose miktar1 is zero or negative blocks the save. The form is disabled
                // while the warning is shown and re-enabled before returning, and nothing has been
                // sent to the model yet.
                List<SIPARIS_SATIR_BILGILERI> fltstk = uC_SatinalmaSiparisFisiGrid.dsData.FindAll(x => Tools.getdeci(x.miktar1) <= 0);
                if (fltstk.Count > 0)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, "Miktarı 0 Olan Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The same check and the same early return, applied to unit price.
                List<SIPARIS_SATIR_BILGILERI> fltbirimfiyat = uC_SatinalmaSiparisFisiGrid.dsData.FindAll(x => Tools.getdeci(x.birimfiyat) <= 0);
                if (fltbirimfiyat.Count > 0)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, "Fiyatı Geçersiz Olan Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                // Stamps the header's cost centre, depot, payment plan and currency onto every
                // row, so the rows carry the values the header holds at save time.
                foreach (var item in uC_SatinalmaSiparisFisiGrid.dsData)
                {
                    item.stoksrmkodu = Tools.getstring(uC_SatinalmaSiparisFisiEvrak.SrmKodu);
                    item.DepoNo = Tools.Tamsayi(uC_SatinalmaSiparisFisiEvrak.DepoNo);
                    item.OdemePlani = Tools.Tamsayi(uC_SatinalmaSiparisFisiEvrak.OdemePlani);
                    item.DovizNo = uC_SatinalmaSiparisFisiEvrak.DovizNo;
                }

                // The loading indicator is shown only once both validations have passed.
                Loading.Show(Utilities.Oturum.o, this);
                SIPARIS_EVRAK nevrak = new SIPARIS_EVRAK();
                nevrak.EVRAK_BILGILERI = new SIPARIS_EVRAK_BILGILERI();
                nevrak.SATIR_BILGILERI = new List<SIPARIS_SATIR_BILGILERI>();

                nevrak.EVRAK_BILGILERI.AdresNo = uC_SatinalmaSiparisFisiEvrak.AdresNo;
                nevrak.EVRAK_BILGILERI.BelgeNo = uC_SatinalmaSiparisFisiEvrak.BelgeNo;
                nevrak.EVRAK_BILGILERI.BelgeTarihi = uC_SatinalmaSiparisFisiEvrak.BelgeTarihi;
                nevrak.EVRAK_BILGILERI.CariKod = uC_SatinalmaSiparisFisiEvrak.CariKod;
                nevrak.EVRAK_BILGILERI.DepoNo = uC_SatinalmaSiparisFisiEvrak.DepoNo;
                nevrak.EVRAK_BILGILERI.OdemePlani = uC_SatinalmaSiparisFisiEvrak.OdemePlani;
                nevrak.EVRAK_BILGILERI.DovizNo = uC_SatinalmaSiparisFisiEvrak.DovizNo;
                nevrak.EVRAK_BILGILERI.EvrakSeri = uC_SatinalmaSiparisFisiEvrak.EvrakSeri;
                nevrak.EVRAK_BILGILERI.EvrakSira = uC_SatinalmaSiparisFisiEvrak.EvrakSira;
                nevrak.EVRAK_BILGILERI.EvrakTarihi = uC_SatinalmaSiparisFisiEvrak.EvrakTarihi;
                nevrak.EVRAK_BILGILERI.PlasiyerKodu = uC_SatinalmaSiparisFisiEvrak.PlasiyerKodu;
                nevrak.EVRAK_BILGILERI.SiparisCins = sipcins;
                nevrak.EVRAK_BILGILERI.SiparisTipi = siptip;
                nevrak.EVRAK_BILGILERI.SrmKodu = uC_SatinalmaSiparisFisiEvrak.SrmKodu;
                nevrak.EVRAK_BILGILERI.TeslimTuru = uC_SatinalmaSiparisFisiEvrak.TeslimTuru;
                nevrak.EVRAK_BILGILERI.ProjeKodu = uC_SatinalmaSiparisFisiEvrak.ProjeKodu;
                // Assigns the grid's own row list in place of the empty list created above, so the
                // model receives the same rows that were just stamped.
                nevrak.SATIR_BILGILERI = uC_SatinalmaSiparisFisiGrid.dsData;
                // The model's DefaultReturn reports success in Basarili and gives its message in
                // Sonuc; on failure that message is shown and the form keeps its data so the user
                // can correct it.
                DefaultReturn dr = _mdlsiparis.EvrakKaydet(Utilities.Oturum.o, nevrak);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                string evrak = string.Empty;
                // Builds the document number text. For example, an empty series with sequence 12
                // gives "12 Nolu Evrak Kaydı Tamamlandı!", and series "A" with sequence 12 gives
                // "A-12 Nolu Evrak Kaydı Tamamlandı!".
                if (string.IsNullOrEmpty(dr.evrakseri))
                {
                    evrak = dr.evraksira.ToString();
                }
                else
                {
                    evrak = dr.evrakseri + "-" + dr.evraksira.ToString();
                }
                evrak += " Nolu Evrak Kaydı Tamamlandı!";

                Loading.Close();


                Loading.Close();

                // Reuses the New handler to clear the grid and the header after saving; that
                // handler does not read its arguments, so passing nulls is enough.
                btnYeni_ItemClick(null, null);
            }
            catch (Exception sendmsg)
            {
                // Any exception raised while saving closes the loading indicator and shows the
                // full exception text in an error box, leaving the entered data in place.
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, sendmsg.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        #endregion
    }
}
