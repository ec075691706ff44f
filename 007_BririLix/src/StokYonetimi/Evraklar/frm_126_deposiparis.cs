/*
 * Runs a ribbon form in which the header control uC_DepolarSiparisEvrak and the line grid
 * uC_DepoSiparisGrid edit one inter-depot order document together. The constructor subscribes to
 * the header's events, and each handler copies the changed header value (depots, dates, project
 * code, SrmKodu) into the matching grid property, so the grid holds a value only after the header
 * raises its event. Ribbon buttons either move between documents through the header or add and
 * delete grid lines, and Load initialises both controls with the form and its Tag as an integer.
 * Saving checks the header and the lines, builds a DEPOLAR_ARASI_SEVK_EVRAK from both controls,
 * passes it to mdldeposiparis.EvrakKaydet, and on success resets the form as for a new document.
 */
using Utilities = TeldaRia.Utilities;
using BririLix.Sistem;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using ReelClassLibrary.MIKRO.ORTAK;
using System;
using DevExpress.XtraBars;
using TeldaRia;
using BririLix.UserControl;
using System.Linq;

namespace BririLix.StokYonetimi.Evraklar
{
    public partial class frm_126_deposiparis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Model that stores the document. It is created once in the constructor and used only by
        /// the save handler.
        /// </summary>
        private DEPOLAR_ARASI_SIPARIS_MDL mdldeposiparis;
        /// <summary>
        /// Helper used for every message box on this form.
        /// </summary>
        private Sistem.Tools tl = new Sistem.Tools();

        public frm_126_deposiparis()
        {
            InitializeComponent();
            mdldeposiparis = new DEPOLAR_ARASI_SIPARIS_MDL();
            // Stops the ribbon's bar manager from taking F10 for menu activation.
            ribbon.Manager.UseF10KeyForMenu = false;
            // The two depot events map crosswise. txthedefdeponoChanged copies CikisDepo into the
            // grid's ValtavoDepo, and txtkaynakdeponoChanged copies GirisDepo into the grid's
            // KaynakDepo.
            uC_DepolarSiparisEvrak.txthedefdeponoChanged += new EventHandler(UC_DepolarSiparisEvrak_txthedefdeponoChanged);
            uC_DepolarSiparisEvrak.txtkaynakdeponoChanged += new EventHandler(UC_DepolarSiparisEvrak_txtkaynakdeponoChanged);
            uC_DepolarSiparisEvrak.EvrakDegisti += new EventHandler(UC_DepolarSiparisEvrak_EvrakDegisti);
            uC_DepolarSiparisEvrak.TeslimTarihiChanged += new EventHandler(UC_DepolarSiparisEvrak_TeslimTarihiChanged);
            uC_DepolarSiparisEvrak.EvrakTarihiChanged += new EventHandler(UC_DepolarSiparisEvrak_EvrakTarihiChanged);
            uC_DepolarSiparisEvrak.GridBolumuneGec += new EventHandler(UC_DepolarSiparisEvrak_GridBolumuneGec);
            uC_DepolarSiparisEvrak.ProjeKoduChanged += new EventHandler(UC_DepolarSiparisEvrak_ProjeKoduChanged);
            uC_DepolarSiparisEvrak.SrmKoduChanged += new EventHandler(UC_DepolarSiparisEvrak_SrmKoduChanged);
            uC_DepoSiparisGrid.EvrakBolumuneGec += new EventHandler(UC_DepoSiparisGrid_EvrakBolumuneGec);
        }

        private void UC_DepolarSiparisEvrak_SrmKoduChanged(object sender, EventArgs e)
        {
            uC_DepoSiparisGrid.SrmMerkeziKodu = uC_DepolarSiparisEvrak.SrmKodu;
        }

        /// <summary>
        /// When the grid asks to return to the header, focus lands on the delivery date field.
        /// </summary>
        private void UC_DepoSiparisGrid_EvrakBolumuneGec(object sender, EventArgs e)
        {
            uC_DepolarSiparisEvrak.TeslimTarihiFocus();
        }

        private void UC_DepolarSiparisEvrak_ProjeKoduChanged(object sender, EventArgs e)
        {
            uC_DepoSiparisGrid.ProjeKodu = uC_DepolarSiparisEvrak.ProjeKodu;
        }

        /// <summary>
        /// A line is added before the grid takes focus, so the user arrives on an editable row.
        /// </summary>
        private void UC_DepolarSiparisEvrak_GridBolumuneGec(object sender, EventArgs e)
        {
            uC_DepoSiparisGrid.SatirEkle();
            uC_DepoSiparisGrid.GridFocus();
        }

        private void UC_DepolarSiparisEvrak_EvrakTarihiChanged(object sender, EventArgs e)
        {
            uC_DepoSiparisGrid.EvrakTarihi = uC_DepolarSiparisEvrak.EvrakTarihi;
        }

        private void UC_DepolarSiparisEvrak_TeslimTarihiChanged(object sender, EventArgs e)
        {
            uC_DepoSiparisGrid.TeslimTarihi = uC_DepolarSiparisEvrak.TeslimTarihi;
        }

        /// <summary>
        /// Handles a change of series or number in the header. The grid loads the lines for that
        /// series and number and returns the document. A null return leaves the header untouched.
        /// </summary>
        private void UC_DepolarSiparisEvrak_EvrakDegisti(object sender, EventArgs e)
        {
            DEPOLAR_ARASI_SEVK_EVRAK sipeyop = uC_DepoSiparisGrid.EvrakDegisi(uC_DepolarSiparisEvrak.EvrakSeri, uC_DepolarSiparisEvrak.EvrakSira);
            if (sipeyop == null)
            {
                return;
            }
            // The header is refilled only for an existing document. For a new one it keeps what
            // the user typed.
            if (sipeyop.EVRAK_BILGILERI.EskiEvrak == true)
            {
                uC_DepolarSiparisEvrak.EskiEvrak = true;
                // This sums the delivered quantity over the lines the grid has just loaded, so it
                // must run after EvrakDegisi. For example, lines with 0 and 5 give 5, which locks
                // the header fields. If every line has 0, the header stays editable.
                decimal teslimmiktari = uC_DepoSiparisGrid.dsData.Sum(x => x.teslimmiktari);
                uC_DepolarSiparisEvrak.EvrakBilgileriniYerlestir(sipeyop.EVRAK_BILGILERI);
                if (teslimmiktari > 0)
                {
                    uC_DepolarSiparisEvrak.EvrakEnable(false);
                    uC_DepoSiparisGrid.Focus();
                }
                else
                {
                    uC_DepolarSiparisEvrak.EvrakEnable(true);
                    uC_DepoSiparisGrid.Focus();
                }
            }
        }

        /// <summary>
        /// Copies the header's GirisDepo into the grid's KaynakDepo.
        /// </summary>
        private void UC_DepolarSiparisEvrak_txtkaynakdeponoChanged(object sender, EventArgs e)
        {
            uC_DepoSiparisGrid.KaynakDepo = uC_DepolarSiparisEvrak.GirisDepo;
        }

        private void UC_DepolarSiparisEvrak_txthedefdeponoChanged(object sender, EventArgs e)
        {
            uC_DepoSiparisGrid.ValtavoDepo = uC_DepolarSiparisEvrak.CikisDepo;
        }

        /// <summary>
        /// Each navigation button only calls the header control, which selects the document to
        /// show.
        /// </summary>
        private void btnilkevrak_ItemClick(object sender, ItemClickEventArgs e)
        {
            uC_DepolarSiparisEvrak.IlkEvrak();
        }

        private void btnoncekievrak_ItemClick(object sender, ItemClickEventArgs e)
        {
            uC_DepolarSiparisEvrak.OncekiEvrak();
        }

        private void btnsonrakievrak_ItemClick(object sender, ItemClickEventArgs e)
        {
            uC_DepolarSiparisEvrak.SonrakiEvrak();
        }

        private void btnsonevrak_ItemClick(object sender, ItemClickEventArgs e)
        {
            uC_DepolarSiparisEvrak.SonEvrak();
        }

        /// <summary>
        /// The grid is cleared before the header, and SetParameters runs last on the emptied
        /// header. The save handler also calls this method after a successful save with null
        /// arguments, which this method never reads.
        /// </summary>
        private void btnyeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            uC_DepoSiparisGrid.EvrakTemizle();
            uC_DepolarSiparisEvrak.EvrakTemizle();
            uC_DepolarSiparisEvrak.SetParameters();
        }

        private void btnsatirekle_ItemClick(object sender, ItemClickEventArgs e)
        {
            uC_DepoSiparisGrid.SatirEkle();
        }

        private void btnsatirsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            uC_DepoSiparisGrid.SatirSil();
        }

        private void btnkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Lines with an empty kod are dropped before any check. A blank trailing row
                // therefore neither fails the quantity check nor reaches the save.
                uC_DepoSiparisGrid.dsData.RemoveAll(x => x.kod.getstring() == string.Empty);
                if (string.IsNullOrEmpty(uC_DepolarSiparisEvrak.CikisDepo.getstring()))
                {
                    Loading.Close();
                    // Each warning disables the form while its message box is open and re-enables
                    // it afterwards. This same pattern repeats for every message in this handler.
                    Enabled = false;
                    tl.MesajGoster(Text, "Valtavo Depo Giriniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    uC_DepolarSiparisEvrak.txtsrmkodu.Focus();
                    return;
                }
                // Any line whose miktar1 is 0 or negative stops the save, and nothing is sent.
                var miktari0satirvarmi = uC_DepoSiparisGrid.dsData.FindAll(x => x.miktar1.getdeci() <= 0);
                if (miktari0satirvarmi.Count > 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Miktarı 0 Olan Satırlarınız Bulunmaktadır!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The loading indicator opens only after the line checks pass. The Loading.Close
                // calls in the later branches close it before a message appears.
                Loading.Show(Utilities.Oturum.o, this);
                DEPOLAR_ARASI_SEVK_EVRAK sipeyop = new DEPOLAR_ARASI_SEVK_EVRAK();
                sipeyop.EVRAK_BILGILERI = new DEPOLAR_ARASI_SEVK_EVRAK_BILGILERI();
                sipeyop.SATIR_BILGILERI = new System.Collections.Generic.List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI>();
                sipeyop.EVRAK_BILGILERI.BelgeNo = uC_DepolarSiparisEvrak.BelgeNo;
                sipeyop.EVRAK_BILGILERI.BelgeTarihi = uC_DepolarSiparisEvrak.BelgeTarihi;
                sipeyop.EVRAK_BILGILERI.KaynakDepoNo = uC_DepolarSiparisEvrak.GirisDepo;
                sipeyop.EVRAK_BILGILERI.ProjeKodu = uC_DepolarSiparisEvrak.ProjeKodu;
                sipeyop.EVRAK_BILGILERI.SrmKodu = uC_DepolarSiparisEvrak.SrmKodu;
                // A KaynakDepoNo of 0 means no source depot is selected.
                if (sipeyop.EVRAK_BILGILERI.KaynakDepoNo == 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Kaynak Depo Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The target warehouse is read from CikisDepo, the same property that the
                // target-warehouse handler passes to the grid's ValtavoDepo.
                sipeyop.EVRAK_BILGILERI.ValtavoDepoNo = uC_DepolarSiparisEvrak.CikisDepo;
                if (sipeyop.EVRAK_BILGILERI.ValtavoDepoNo == 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Valtavo Depo Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                sipeyop.EVRAK_BILGILERI.EvrakSeri = uC_DepolarSiparisEvrak.EvrakSeri;
                sipeyop.EVRAK_BILGILERI.EvrakSira = uC_DepolarSiparisEvrak.EvrakSira;
                sipeyop.EVRAK_BILGILERI.EvrakTarihi = uC_DepolarSiparisEvrak.EvrakTarihi;
                sipeyop.EVRAK_BILGILERI.TeslimTarihi = uC_DepolarSiparisEvrak.TeslimTarihi;
                sipeyop.EVRAK_BILGILERI.SrmKodu = uC_DepolarSiparisEvrak.SrmKodu;
                sipeyop.EVRAK_BILGILERI.ProjeKodu = uC_DepolarSiparisEvrak.ProjeKodu;
                // The grid's own list object is attached, not a copy, so the lines saved are
                // exactly those left after the RemoveAll above.
                sipeyop.SATIR_BILGILERI = uC_DepoSiparisGrid.dsData;
                DefaultReturn donenmesaj = mdldeposiparis.EvrakKaydet(Utilities.Oturum.o, sipeyop);
                // On failure the model's Sonuc text is shown and the form keeps its data, so the
                // user can correct it and save again.
                if (donenmesaj.Basarili == false)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, donenmesaj.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The confirmation number is built from the series and sequence. With an empty
                // series and sequence 15 it reads "15". With series "A" it reads "A-15".
                string yenimesaj = String.Empty;
                if (string.IsNullOrEmpty(donenmesaj.evrakseri))
                {
                    yenimesaj = donenmesaj.evraksira.ToString();
                }
                else
                {
                    yenimesaj = donenmesaj.evrakseri + "-" + donenmesaj.evraksira.ToString();
                }
                yenimesaj = yenimesaj + " Nolu Evrak Kaydı Tamamlandı!";
                tl.MesajGoster(this.Text, yenimesaj, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                // Clears both controls for the next document after the user closes the
                // confirmation.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void btngorunumkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            uC_DepoSiparisGrid.GorunumKaydet();
        }

        /// <summary>
        /// The header is initialised before the grid, and both receive this form and the integer
        /// taken from Tag.
        /// </summary>
        private void frm_126_deposiparis_Load(object sender, EventArgs e)
        {
            uC_DepolarSiparisEvrak.Init(this, Tag.Tamsayi());
            uC_DepoSiparisGrid.Init(this, Tag.Tamsayi());
        }
    }
}
