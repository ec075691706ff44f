/*
 * Header editor for a sipariş document: it holds series, sequence, dates, cari, address, döviz,
 * project, srm, payment plan, depo, plasiyer and delivery fields, and hands their values to a host
 * through read-only properties. A host calls Init once; Init creates the data models, fills the
 * döviz list and applies per-menu, per-user defaults through SetParameters. After that,
 * EvrakTemizle resets the fields and EvrakBilgileriniYerlestir loads a stored document into them.
 * Code boxes resolve their names from the models on Enter. Each box's button opens a search dialog
 * whose chosen first column is written back, and then that box's Enter handler is replayed.
 * Changes the host must react to leave the panel as public events, and failures are reported
 * through MesajGoster while the host form or this panel is disabled.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using e = TeldaRia.enumarations;
namespace BririLix.UserControl
{
    public partial class UC_NormalSiparisEvrak : XtraUserControl
    {
        /// <summary>
        /// Menu number passed to every ParametreOku read in SetParameters and to each search call;
        /// only Init assigns it.
        /// </summary>
        private int MenuNo;

        /// <summary>
        /// Type and kind pair sent, together with the series text, to EvrakSiraAl and to the first,
        /// last, previous and next sequence queries; only Init assigns it.
        /// </summary>
        private SIPARISTIPI SIPARISTIPI;
        private SIPARISCINS SIPARISCINS;
        /// <summary>
        /// The model objects are created in Init, so every handler that uses one, the
        /// designer-wired ones included, depends on Init having run first.
        /// </summary>
        SIPARISLER_MDL mdlsip;
        CARI_HESAPLAR_MDL mdlcari;
        PROJELER_MDL mdlproje;
        SORUMLULUK_MERKEZLERI_MDL mdlsrm;
        DEPOLAR_MDL mdldepo;
        CARI_HESAP_ADRESLERI_MDL mdladr;
        DOVIZLER_MDL mdldoviz;
        /// <summary>
        /// Host form given to Init. The cari and address paths toggle its Enabled flag around
        /// messages and modal dialogs and pass its size and location to their search dialogs.
        /// </summary>
        Form _Form;
        Sistem.Tools tl = new Sistem.Tools();
        JalmeRia.Params p = new JalmeRia.Params();
        /// <summary>
        /// Only builds the child controls; Init must still be called before any lookup, parameter
        /// read or navigation method.
        /// </summary>
        public UC_NormalSiparisEvrak()
        {
            InitializeComponent();

        }

        /// <summary>
        /// When true, cari lookups refresh only the cari title and keep the loaded address, payment
        /// plan and döviz. EvrakTemizle resets it to false; otherwise only the host sets it.
        /// </summary>
        public Boolean EskiEvrak { get; set; }
        /// <summary>
        /// Raw text of the series box, so an empty series comes back as an empty string; the
        /// sequence queries receive this same text.
        /// </summary>
        public String EvrakSeri
        {
            get
            {
                return txtseri.Text;
            }
        }
        /// <summary>
        /// Numeric form of the sequence box as returned by TeldaRia.Tools.Tamsayi; the navigation
        /// methods treat a returned sequence of 0 as no document.
        /// </summary>
        public int EvrakSira
        {
            get
            {
                return TeldaRia.Tools.Tamsayi(txtsira.Text);
            }
        }
        public int DepoNo
        {
            get
            {
                return Tools.Tamsayi(txtdepono.Text);
            }
        }
        /// <summary>
        /// Passed through Tools.getstring, while ProjeKodu and SrmKodu return the box text
        /// unchanged.
        /// </summary>
        public String CariKod
        {
            get
            {
                return Tools.getstring(txtcarikod.Text);
            }
        }
        /// <summary>
        /// Taking the Date part drops the time of day, so the host always gets midnight values;
        /// EvrakTarihi and BelgeTarihi do the same.
        /// </summary>
        public DateTime TeslimTarihi
        {
            get
            {
                return dtTeslimTarihi.DateTime.Date;
            }
        }
        public DateTime EvrakTarihi
        {
            get
            {
                return dttarih.DateTime.Date;
            }
        }
        public String ProjeKodu
        {
            get
            {
                return txtprojekodu.Text;
            }
        }
        public String SrmKodu
        {
            get
            {
                return txtsrmkodu.Text;
            }
        }
        /// <summary>
        /// Converted from the address-number box, which SadeceRakam limits to numeric keys and
        /// backspace while typing.
        /// </summary>
        public int AdresNo
        {
            get
            {
                return Tools.Tamsayi(txtadresno.Text);
            }
        }
        public String BelgeNo
        {
            get
            {
                return txtbelgeno.Text;
            }
        }
        public DateTime BelgeTarihi
        {
            get
            {
                return dtbelgetarihi.DateTime.Date;
            }
        }
        /// <summary>
        /// Converts the lookup's EditValue, which EvrakTemizle sets to null and cari lookups set
        /// from the cari döviz field.
        /// </summary>
        public int DovizNo
        {
            get
            {
                return Tools.Tamsayi(lookupdoviz.EditValue);
            }
        }
        public String PlasiyerKodu
        {
            get
            {
                return txtplasiyerkodu.Text;
            }
        }
        public String TeslimTuru
        {
            get
            {
                return txtteslimturu.Text;
            }
        }
        /// <summary>
        /// Read from the payment-plan child control rather than from a box in this panel, so it
        /// follows whatever OdemePlaniniAyarla last set there.
        /// </summary>
        public int OdemePlani
        {
            get
            {
                return UC_ODP.OdemePlani.OdemePlaniNo;
            }
        }

        /// <summary>
        /// Previous edit value of the delivery-date editor, date part only, so a
        /// TeslimTarihiChanged handler can compare the old date with TeslimTarihi.
        /// </summary>
        public DateTime TeslimTarihiOldEditValue
        {
            get
            {
                return Tools.getdate(dtTeslimTarihi.OldEditValue).Date;
            }
        }

        /// <summary>
        /// The models must exist before the döviz query and SetParameters run. The dates are set
        /// before the payment-plan control is initialised with today's date and its ODP_KeyDown
        /// subscription is added.
        /// </summary>
        public void Init(Form _form, int _menuno, SIPARISTIPI _siptip, SIPARISCINS _sipcins)
        {
            mdlsip = new SIPARISLER_MDL();
            mdlcari = new CARI_HESAPLAR_MDL();
            mdlproje = new PROJELER_MDL();
            mdlsrm = new SORUMLULUK_MERKEZLERI_MDL();
            mdldepo = new DEPOLAR_MDL();
            mdladr = new CARI_HESAP_ADRESLERI_MDL();
            mdldoviz = new DOVIZLER_MDL();

            _Form = _form;
            MenuNo = _menuno;
            SIPARISTIPI = _siptip;
            SIPARISCINS = _sipcins;

            // Setting dttarih raises DateTimeChanged when the value changes, which raises
            // EvrakTarihiChanged and copies the date into UC_ODP.ReferansTarih.
            dttarih.EditValue = DateTime.Now.Date;
            dtbelgetarihi.EditValue = DateTime.Now.Date;
            UC_ODP.Init(_Form, DateTime.Now.Date, _menuno);
            UC_ODP.ODP_KeyDown += UC_ODP_KeyDown;
            dtTeslimTarihi.EditValue = DateTime.Now.Date;

            // On failure the message is shown and Init returns at once, so the Text copy, the
            // initial focus and SetParameters are all skipped for this run.
            TeldaRia.DefaultReturn r = mdldoviz.DovizListesi(Utilities.Oturum.o);
            if (!r.Basarili)
            {
                _Form.Enabled = false;
                tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _Form.Enabled = true;
                return;
            }
            else
            {
                // The JSON in r.Sonuc becomes DOVIZLER rows. DovizNo is the ValueMember, so it
                // becomes EditValue and therefore DovizNo. PopulateColumns makes one column per
                // property, and the three named ones are then hidden from the dropdown.
                List<DOVIZLER> list = JsonConvert.DeserializeObject<List<DOVIZLER>>(r.Sonuc);
                lookupdoviz.Properties.DataSource = list;
                lookupdoviz.Properties.ValueMember = "DovizNo";
                lookupdoviz.Properties.DisplayMember = "DovizSebolveAdi";
                lookupdoviz.Properties.PopulateColumns();
                lookupdoviz.Properties.Columns["DovizNo"].Visible = false;
                lookupdoviz.Properties.Columns["DovizSembolu"].Visible = false;
                lookupdoviz.Properties.Columns["DovizAdi"].Visible = false;
            }

            // Copies the host form's title so that later MesajGoster calls passing Text use it.
            this.Text = _form.Text;
            txtseri.Select();
            SetParameters();
        }

        /// <summary>
        /// Every read uses MenuNo, the session user id and 0, and a null result leaves the related
        /// field as it is. Code defaults come before their matching Secilebilsin flags. A flag of 0
        /// disables both the code and name boxes; any other value enables them. Example:
        /// ProjeKodunuGetir "P1" with ProjeSecilebilsin "0" leaves P1 and its looked-up name in
        /// place with both project boxes disabled.
        /// </summary>
        public void SetParameters()
        {
            JalmeRia.Params.Parametre _parametre = p.ParametreOku(Utilities.Oturum.o, MenuNo, Utilities.Oturum.o.session.userid, (int)0, e.ParametreNo.SerisiniGetir);
            if (_parametre != null)
            {
                txtseri.Text = Tools.getstring(_parametre.sonuc);
            }
            _parametre = p.ParametreOku(Utilities.Oturum.o, MenuNo, Utilities.Oturum.o.session.userid, (int)0, e.ParametreNo.SeriKullanilsin);
            if (_parametre != null)
            {
                // Any value that Tools.Tamsayi turns into 0 disables the series box; every other
                // value enables it.
                if (Tools.Tamsayi(_parametre.sonuc) == 0)
                {
                    txtseri.Enabled = false;
                }
                else
                {
                    txtseri.Enabled = true;
                }
            }
            _parametre = p.ParametreOku(Utilities.Oturum.o, MenuNo, Utilities.Oturum.o.session.userid, (int)0, e.ParametreNo.SorumlulukMerkeziKodunuGetir);
            if (_parametre != null)
            {
                txtsrmkodu.Text = Tools.getstring(_parametre.sonuc);
                // Replays Enter with a null sender so the srm name is fetched exactly as when the
                // user presses Enter in the code box.
                txtsrmkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
            }
            _parametre = p.ParametreOku(Utilities.Oturum.o, MenuNo, Utilities.Oturum.o.session.userid, (int)0, e.ParametreNo.SorumlulukMerkeziSecilebilsin);
            if (_parametre != null)
            {
                if (Tools.Tamsayi(_parametre.sonuc) == 0)
                {
                    txtsrmkodu.Enabled = false;
                    txtsrmismi.Enabled = false;
                }
                else
                {
                    txtsrmkodu.Enabled = true;
                    txtsrmismi.Enabled = true;
                }
            }
            _parametre = p.ParametreOku(Utilities.Oturum.o, MenuNo, Utilities.Oturum.o.session.userid, (int)0, e.ParametreNo.ProjeKodunuGetir);
            if (_parametre != null)
            {
                txtprojekodu.Text = Tools.getstring(_parametre.sonuc);
                txtprojekodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
            }
            _parametre = p.ParametreOku(Utilities.Oturum.o, MenuNo, Utilities.Oturum.o.session.userid, (int)0, e.ParametreNo.ProjeSecilebilsin);
            if (_parametre != null)
            {
                if (Tools.Tamsayi(_parametre.sonuc) == 0)
                {
                    txtprojekodu.Enabled = false;
                    txtprojeismi.Enabled = false;
                }
                else
                {
                    txtprojekodu.Enabled = true;
                    txtprojeismi.Enabled = true;
                }
            }
            _parametre = p.ParametreOku(Utilities.Oturum.o, MenuNo, Utilities.Oturum.o.session.userid, (int)0, e.ParametreNo.DepoKodunuGetir);
            if (_parametre != null)
            {
                // Only a depo number above 0 is applied, and writing txtdepono raises
                // txtdeponoChanged. The name is fetched directly, because txtdepono_KeyDown would
                // also move focus to the name box. A failed lookup leaves the name box unchanged.
                if (Tools.Tamsayi(_parametre.sonuc) > 0)
                {
                    txtdepono.Text = Tools.getstring(_parametre.sonuc);
                    TeldaRia.DefaultReturn _result = mdldepo.DepoAdi(Utilities.Oturum.o, Tools.Tamsayi(txtdepono.Text));
                    if (_result.Basarili)
                    {
                        txtdepoismi.Text = _result.Sonuc;
                    }
                }
            }
            _parametre = p.ParametreOku(Utilities.Oturum.o, MenuNo, Utilities.Oturum.o.session.userid, (int)0, e.ParametreNo.DepoSecilebilsin);
            if (_parametre != null)
            {
                if (Tools.Tamsayi(_parametre.sonuc) == 0)
                {
                    txtdepono.Enabled = false;
                    txtdepoismi.Enabled = false;
                }
                else
                {
                    txtdepono.Enabled = true;
                    txtdepoismi.Enabled = true;
                }
            }
        }
        /// <summary>
        /// After the payment-plan control, focus goes to the depo number when it is enabled and
        /// otherwise straight to the plasiyer code, so a depo locked by DepoSecilebilsin is
        /// skipped.
        /// </summary>
        private void UC_ODP_KeyDown(object sender, EventArgs e)
        {
            if (txtdepono.Enabled)
            {
                txtdepono.Focus();
            }
            else
            {
                txtplasiyerkodu.Focus();
            }
        }
        /// <summary>
        /// Sets every input, the payment-plan control included, to the same enabled state;
        /// SetParameters may change individual boxes again afterwards.
        /// </summary>
        public void EvrakEnabled(Boolean degistir)
        {
            txtseri.Enabled = degistir;
            txtsira.Enabled = degistir;
            dttarih.Enabled = degistir;
            txtbelgeno.Enabled = degistir;
            dtbelgetarihi.Enabled = degistir;
            txtcarikod.Enabled = degistir;
            txtcariunvan.Enabled = degistir;
            lookupdoviz.Enabled = degistir;
            txtadresno.Enabled = degistir;
            txtadres.Enabled = degistir;
            txtprojekodu.Enabled = degistir;
            txtprojeismi.Enabled = degistir;
            txtsrmkodu.Enabled = degistir;
            txtsrmismi.Enabled = degistir;
            UC_ODP.Enabled = degistir;
            txtdepono.Enabled = degistir;
            txtdepoismi.Enabled = degistir;
            txtplasiyerkodu.Enabled = degistir;
            txtplasiyerismi.Enabled = degistir;
            dtTeslimTarihi.Enabled = degistir;
            txtteslimturu.Enabled = degistir;
        }

        /// <summary>
        /// Resets the panel for a new document: clears every input, restores today's dates and
        /// empties the payment-plan control. Clearing txtcarikod and txtdepono raises
        /// txtCariKodChanged and txtdeponoChanged, and resetting dttarih can raise
        /// EvrakTarihiChanged.
        /// </summary>
        public void EvrakTemizle()
        {
            EskiEvrak = false;
            EvrakEnabled(true);
            txtseri.Enabled = true;
            txtsira.Enabled = true;
            txtseri.Text = string.Empty;
            txtsira.Text = string.Empty;
            dttarih.EditValue = DateTime.Now.Date;
            txtbelgeno.Text = string.Empty;
            dtbelgetarihi.EditValue = DateTime.Now.Date;
            txtcarikod.Text = string.Empty;
            txtcariunvan.Text = string.Empty;
            lookupdoviz.EditValue = null;
            txtadres.Text = string.Empty;
            txtadresno.Text = string.Empty;
            txtprojekodu.Text = string.Empty;
            txtprojeismi.Text = string.Empty;
            txtsrmkodu.Text = string.Empty;
            txtsrmismi.Text = string.Empty;
            txtdepono.Text = string.Empty;
            txtdepoismi.Text = string.Empty;
            txtplasiyerkodu.Text = string.Empty;
            txtplasiyerismi.Text = string.Empty;
            dtTeslimTarihi.EditValue = DateTime.Now.Date;
            txtteslimturu.Text = string.Empty;
            UC_ODP.Temizle(DateTime.Now.Date);
            txtseri.Focus();
            // SetParameters runs last so its defaults and enable flags win over
            // EvrakEnabled(true); for example, SeriKullanilsin 0 disables the series box again.
            SetParameters();
        }

        /// <summary>
        /// Loads a stored document into the boxes; a null argument leaves everything untouched, and
        /// EskiEvrak is not changed here. A failed name lookup keeps the previous name text,
        /// because only the success branch writes it.
        /// </summary>
        public void EvrakBilgileriniYerlestir(SIPARIS_EVRAK_BILGILERI evrak)
        {
            if (evrak != null)
            {
                dttarih.EditValue = evrak.EvrakTarihi;
                txtbelgeno.Text = evrak.BelgeNo;
                dtbelgetarihi.EditValue = evrak.BelgeTarihi;
                // Writing the code raises txtCariKodChanged. The title is read from the cari model
                // instead of replaying Enter, so address, plan and döviz come from the stored
                // document rather than from the cari defaults.
                txtcarikod.Text = evrak.CariKod;
                TeldaRia.DefaultReturn r = mdlcari.ReadData(Utilities.Oturum.o, txtcarikod.Text);
                if (r.Basarili)
                {
                    CARI_HESAPLAR ch = JsonConvert.DeserializeObject<CARI_HESAPLAR>(r.Sonuc);
                    txtcariunvan.Text = ch.CariUnvan;
                }
                // The stored address number is resolved through AdresGetir, which clears the
                // address text and shows a message when the read fails.
                txtadresno.Text = evrak.AdresNo.ToString();
                AdresGetir();
                lookupdoviz.EditValue = evrak.DovizNo;
                txtprojekodu.Text = evrak.ProjeKodu;
                r = mdlproje.ProjeAdi(Utilities.Oturum.o, txtprojekodu.Text);
                if (r.Basarili)
                {
                    txtprojeismi.Text = r.Sonuc;
                }
                txtsrmkodu.Text = evrak.SrmKodu;
                r = mdlsrm.SorumlulukMerkeziIsmi(Utilities.Oturum.o, txtsrmkodu.Text);
                if (r.Basarili)
                {
                    txtsrmismi.Text = r.Sonuc;
                }
                // The stored document date is passed explicitly as the plan's reference date.
                UC_ODP.OdemePlaniniAyarla(evrak.EvrakTarihi, evrak.OdemePlani);
                txtdepono.Text = evrak.DepoNo.ToString();
                r = mdldepo.DepoAdi(Utilities.Oturum.o, evrak.DepoNo);
                if (r.Basarili)
                {
                    txtdepoismi.Text = r.Sonuc;
                }
                txtplasiyerkodu.Text = evrak.PlasiyerKodu;
                dtTeslimTarihi.EditValue = evrak.TeslimTarihi;
                txtteslimturu.Text = evrak.TeslimTuru;
            }
        }

        /// <summary>
        /// Searches cari codes with the current text and shows the results modally. When a row is
        /// chosen, its first column becomes the code and Enter is replayed, so title, address, plan
        /// and döviz follow.
        /// </summary>
        private void txtcarikod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
                DefaultReturn r = mdlcari.CariKodArama(Utilities.Oturum.o, MenuNo, txtcarikod.Text);
                if (!r.Basarili)
                {
                    // Loading is closed on each exit path: the failure branch, before the dialog
                    // opens, and in the catch.
                    SharedForms.Loading.Close();
                    _Form.Enabled = false;
                    tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Form.Enabled = true;
                    return;
                }
                #region Form Oluştur
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);

                // The dialog gets the host form's size and location, while the project, srm and
                // depo searches pass this panel's own.
                F10 frm = new F10(dt, _Form.Size, _Form.Location);
                SharedForms.Loading.Close();
                // The host form stays disabled from before ShowDialog until after Dispose, and is
                // enabled again only then.
                _Form.Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtcarikod.Text = Tools.getstring(frm.GetValue(0));
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
                _Form.Enabled = true;
                #endregion
            }
            catch (Exception ex)
            {
                // This catch disables this panel, not the host form, while the exception text is
                // shown, then enables it again.
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Runs every time focus leaves the series box, even when the series did not change. It
        /// overwrites the sequence box with whatever EvrakSiraAl returns for this series, type and
        /// kind.
        /// </summary>
        private void txtseri_Leave(object sender, EventArgs e)
        {
            try
            {
                #region İlk Sıra Numarasını Getir
                TeldaRia.DefaultReturn r = mdlsip.EvrakSiraAl(Utilities.Oturum.o, txtseri.Text, SIPARISTIPI, SIPARISCINS);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                txtsira.Text = r.Sonuc;
                #endregion
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Same cari fill as the Enter handler, but the caller chooses the address number, and
        /// there is no empty-code check, no focus move and no try/catch, so exceptions reach the
        /// caller. Example: with EskiEvrak false and adresNo 2, address 2 is loaded and the cari
        /// payment plan is applied using dttarih's date.
        /// </summary>
        public void CariBilgileriDoldur(int adresNo)
        {
            TeldaRia.DefaultReturn r = mdlcari.ReadData(Utilities.Oturum.o, txtcarikod.Text);
            if (!r.Basarili)
            {
                SharedForms.Loading.Close();
                _Form.Enabled = false;
                tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _Form.Enabled = true;
                txtcarikod.Focus();
            }
            else
            {
                CARI_HESAPLAR _chesaplar = JsonConvert.DeserializeObject<CARI_HESAPLAR>(r.Sonuc);
                txtcariunvan.Text = _chesaplar.CariUnvan;
                // For an old document only the title is refreshed here.
                if (!EskiEvrak)
                {
                    #region Adres Getir
                    txtadresno.Text = adresNo.ToString();
                    AdresGetir();
                    #endregion
                    #region Cari Ödeme planını getir
                    UC_ODP.OdemePlaniniAyarla(dttarih.DateTime.Date, _chesaplar.cari_odemeplan_no);
                    #endregion
                    #region Cari Döviz cinsi
                    // A döviz value of 255 or more leaves the lookup unchanged; for example, 1
                    // selects DovizNo 1, while 255 keeps the previous choice.
                    if (Tools.Tamsayi(_chesaplar.cari_doviz_cinsi) < 255)
                    {
                        lookupdoviz.EditValue = Tools.Tamsayi(_chesaplar.cari_doviz_cinsi);
                    }
                    #endregion
                }
            }
        }
        /// <summary>
        /// On Enter with a non-empty code, reads the cari and fills the title. For a new document
        /// it also loads the sevk address, the payment plan dated from dttarih, and the döviz. An
        /// empty code does nothing. A failed read reports r.Sonuc and returns focus to the code
        /// box.
        /// </summary>
        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            #region Cari kodu ile Cari Ünvanını getir
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtcarikod.Text))
                    {
                        TeldaRia.DefaultReturn r = mdlcari.ReadData(Utilities.Oturum.o, txtcarikod.Text);
                        if (!r.Basarili)
                        {
                            SharedForms.Loading.Close();
                            _Form.Enabled = false;
                            tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            _Form.Enabled = true;
                            txtcarikod.Focus();
                            return;
                        }
                        else
                        {
                            CARI_HESAPLAR _chesaplar = JsonConvert.DeserializeObject<CARI_HESAPLAR>(r.Sonuc);
                            txtcariunvan.Text = _chesaplar.CariUnvan;
                            if (!EskiEvrak)
                            {
                                #region Adres Getir
                                // Uses the cari's own sevk address number, whereas
                                // CariBilgileriDoldur takes the number from its caller.
                                txtadresno.Text = _chesaplar.cari_sevk_adres_no.ToString();
                                AdresGetir();
                                #endregion
                                #region Cari Ödeme planını getir
                                UC_ODP.OdemePlaniniAyarla(dttarih.DateTime.Date, _chesaplar.cari_odemeplan_no);
                                #endregion
                                #region Cari Döviz cinsi
                                if (Tools.Tamsayi(_chesaplar.cari_doviz_cinsi) < 255)
                                {
                                    lookupdoviz.EditValue = Tools.Tamsayi(_chesaplar.cari_doviz_cinsi);
                                }
                                #endregion
                            }
                        }
                        // Reached only after a successful read, because the failure branch returns
                        // before this line.
                        txtcariunvan.Focus();
                    }
                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Enabled = true;
                }
            }
            #endregion
        }
        /// <summary>
        /// Lets digits and character code 8 (backspace) through and marks every other key as
        /// handled. char.IsNumber also accepts non-ASCII numeric characters, so the check is wider
        /// than 0-9.
        /// </summary>
        public void SadeceRakam(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Enter, or Tab without Shift, raises EvrakDegisti with the incoming sender, which is null
        /// when the navigation methods replay the key. Series and sequence are then locked until
        /// EvrakTemizle enables them again.
        /// </summary>
        private void txtsira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                if (EvrakDegisti != null)
                {
                    EvrakDegisti(sender, e);
                }
                #region
                txtseri.Enabled = false;
                txtsira.Enabled = false;
                #endregion
            }
        }

        private void txtsira_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakam(sender, e);
        }

        private void txtadresno_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakam(sender, e);
        }
        /// <summary>
        /// Raised on every text change, including the programmatic ones made by SetParameters,
        /// EvrakTemizle and EvrakBilgileriniYerlestir.
        /// </summary>
        private void txtdepono_TextChanged(object sender, EventArgs e)
        {
            if (txtdeponoChanged != null)
            {
                txtdeponoChanged(this, e);
            }
        }
        private void txtcarikod_TextChanged(object sender, EventArgs e)
        {
            if (txtCariKodChanged != null)
            {
                txtCariKodChanged(this, e);
            }
        }
        /// <summary>
        /// The four navigation methods share one pattern. Each asks the model for a sequence number
        /// in the current series and treats 0 as none by showing a message. Otherwise it writes the
        /// number and replays Enter on the sequence box, so EvrakDegisti fires and the key is
        /// locked. Example: a result of "7" sets the sequence to 7.
        /// </summary>
        public void IlkEvrak()
        {
            try
            {
                TeldaRia.DefaultReturn r = mdlsip.IlkEvrakNo(Utilities.Oturum.o, SIPARISTIPI, SIPARISCINS, txtseri.Text);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                int sira = TeldaRia.Tools.Tamsayi(r.Sonuc);
                if (sira == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "İlk Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                txtsira.Text = sira.ToString();
                txtsira_KeyDown(null, new KeyEventArgs(Keys.Enter));
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        public void SonEvrak()
        {
            try
            {
                TeldaRia.DefaultReturn r = mdlsip.SonEvrakNo(Utilities.Oturum.o, SIPARISTIPI, SIPARISCINS, txtseri.Text);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                int sira = TeldaRia.Tools.Tamsayi(r.Sonuc);
                if (sira == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Son Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                txtsira.Text = sira.ToString();
                txtsira_KeyDown(null, new KeyEventArgs(Keys.Enter));
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        public void OncekiEvrak()
        {
            try
            {
                // Passes the current sequence so the model can return its neighbour. Example: with
                // sequence 5 and a result of "4", the box becomes 4; a result of "0" keeps 5 and
                // shows the first-record message.
                TeldaRia.DefaultReturn r = mdlsip.OncekiEvrakNo(Utilities.Oturum.o, SIPARISTIPI, SIPARISCINS, txtseri.Text, Tools.Tamsayi(txtsira.Text));
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                int sira = TeldaRia.Tools.Tamsayi(r.Sonuc);
                if (sira == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "İlk Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                txtsira.Text = sira.ToString();
                txtsira_KeyDown(null, new KeyEventArgs(Keys.Enter));
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        public void SonrakiEvrak()
        {
            try
            {
                // Mirrors OncekiEvrak in the other direction; a result of 0 shows the last-record
                // message and keeps the current sequence.
                TeldaRia.DefaultReturn r = mdlsip.SonrakiEvrakNo(Utilities.Oturum.o, SIPARISTIPI, SIPARISCINS, txtseri.Text, Tools.Tamsayi(txtsira.Text));
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                int sira = TeldaRia.Tools.Tamsayi(r.Sonuc);
                if (sira == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Son Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                txtsira.Text = sira.ToString();
                txtsira_KeyDown(null, new KeyEventArgs(Keys.Enter));
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Also raised for programmatic changes, such as Init, EvrakTemizle and
        /// EvrakBilgileriniYerlestir setting the delivery date.
        /// </summary>
        private void dtTeslimTarihi_DateTimeChanged(object sender, EventArgs e)
        {
            if (TeslimTarihiChanged != null)
            {
                TeslimTarihiChanged(this, e);
            }
        }

        /// <summary>
        /// Enter in the title, döviz and address-number boxes moves focus along a fixed chain:
        /// title, döviz, address number, address text.
        /// </summary>
        private void txtcariunvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                lookupdoviz.Focus();
            }
        }

        private void lookupdoviz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtadresno.Focus();
            }
        }

        private void txtadresno_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtadres.Focus();
            }
        }

        /// <summary>
        /// EvrakTarihiChanged is raised first; then the payment-plan control's reference date is
        /// kept equal to the document date without its time.
        /// </summary>
        private void dttarih_DateTimeChanged(object sender, EventArgs e)
        {
            if (EvrakTarihiChanged != null)
            {
                EvrakTarihiChanged(this, e);
            }
            UC_ODP.ReferansTarih = dttarih.DateTime.Date;
        }

        public void TeslimTuruFocus()
        {
            txtteslimturu.Focus();
        }

        /// <summary>
        /// Enter, or Tab without Shift, raises GridBolumuneGec so the host can move on; the
        /// PreviewKeyDown handler is what lets Tab arrive here at all.
        /// </summary>
        private void txtteslimturu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                if (GridBolumuneGec != null)
                {
                    GridBolumuneGec(this, e);
                }
            }
        }

        /// <summary>
        /// Marking Tab as an input key stops it from moving focus before txtsira_KeyDown sees it;
        /// Shift+Tab still moves focus normally.
        /// </summary>
        private void txtsira_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !e.Shift)
            {
                e.IsInputKey = true;
            }
        }

        private void txtseri_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Searches projects by the typed code and also passes the current cari code. On a chosen
        /// row, the first column goes into the project code box and Enter is replayed to fill the
        /// name. Unlike the cari search, the host form is not disabled around the dialog.
        /// </summary>
        private void txtprojekodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
                DefaultReturn r = mdlproje.ProjeKoduArama(Utilities.Oturum.o, MenuNo, txtcarikod.Text, txtprojekodu.Text);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                #region Form Oluştur
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);

                F10 frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtprojekodu.Text = Tools.getstring(frm.GetValue(0));
                    txtprojekodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
                #endregion
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void txtprojekodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtprojekodu.Text))
                    {
                        TeldaRia.DefaultReturn r = mdlproje.ProjeAdi(Utilities.Oturum.o, txtprojekodu.Text);
                        if (!r.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            txtprojekodu.Focus();
                            return;
                        }
                        else
                        {
                            txtprojeismi.Text = r.Sonuc;
                        }
                    }
                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Enabled = true;
                }
            }
        }

        private void txtprojeismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
                // Searches by the typed name but writes the chosen row's first column into the
                // code box, then resolves the name from that code, so the name box ends up with
                // the model's name rather than the typed text.
                DefaultReturn r = mdlproje.ProjeAdiArama(Utilities.Oturum.o, MenuNo, txtcarikod.Text, txtprojeismi.Text);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                #region Form Oluştur
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);

                F10 frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtprojekodu.Text = Tools.getstring(frm.GetValue(0));
                    txtprojekodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
                #endregion
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void txtsrmkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
                // Same search pattern as the project code search, but without passing the cari
                // code.
                DefaultReturn r = mdlsrm.SrmKoduArama(Utilities.Oturum.o, MenuNo, txtsrmkodu.Text);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                #region Form Oluştur
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);

                F10 frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtsrmkodu.Text = Tools.getstring(frm.GetValue(0));
                    txtsrmkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
                #endregion
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// On Enter with a non-empty code, looks up the srm name. An empty code leaves the name
        /// untouched, and a failure reports r.Sonuc and keeps focus on the code box.
        /// </summary>
        private void txtsrmkodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtsrmkodu.Text))
                    {
                        TeldaRia.DefaultReturn r = mdlsrm.SorumlulukMerkeziIsmi(Utilities.Oturum.o, txtsrmkodu.Text);
                        if (!r.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            txtsrmkodu.Focus();
                            return;
                        }
                        else
                        {
                            txtsrmismi.Text = r.Sonuc;
                        }

                    }
                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Enabled = true;
                }
            }
        }

        private void txtsrmismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
                // Searches by name, writes the chosen first column into the srm code box and
                // replays Enter, so the name is refreshed from the code.
                DefaultReturn r = mdlsrm.SrmAdiArama(Utilities.Oturum.o, MenuNo, txtsrmismi.Text);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                #region Form Oluştur
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);

                F10 frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtsrmkodu.Text = Tools.getstring(frm.GetValue(0));
                    txtsrmkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
                #endregion
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void txtdepono_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
                // DepoArama receives only the session and menu number, so the typed depo number
                // does not narrow the list; the name-box button runs this same search.
                DefaultReturn r = mdldepo.DepoArama(Utilities.Oturum.o, MenuNo);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                #region Form Oluştur
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);

                F10 frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtdepono.Text = Tools.getstring(frm.GetValue(0));
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
                #endregion
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void txtdepono_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakam(sender, e);
        }

        /// <summary>
        /// Enter ends on the depo name box after a successful lookup, or at once when the number is
        /// empty. Only a failed lookup keeps focus on the number box. The lookup uses the number as
        /// converted by Tools.Tamsayi.
        /// </summary>
        private void txtdepono_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtdepono.Text))
                    {
                        TeldaRia.DefaultReturn r = mdldepo.DepoAdi(Utilities.Oturum.o, Tools.Tamsayi(txtdepono.Text));
                        if (!r.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            txtdepono.Focus();
                            return;
                        }
                        else
                        {
                            txtdepoismi.Text = r.Sonuc;
                            txtdepoismi.Focus();
                        }

                    }
                    else
                    {
                        txtdepoismi.Focus();
                    }
                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Enabled = true;
                }
            }
        }

        private void txtdepoismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
                DefaultReturn r = mdldepo.DepoArama(Utilities.Oturum.o, MenuNo);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                #region Form Oluştur
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);

                F10 frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtdepono.Text = Tools.getstring(frm.GetValue(0));
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
                #endregion
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Reads the address for the current cari code and address number and joins cadde, sokak,
        /// ilce and il, skipping empty parts and putting single spaces between the rest. Example:
        /// cadde "A", empty sokak, ilce "B" and il "C" give "A B C". A failed read clears the
        /// address box and shows an information message.
        /// </summary>
        public void AdresGetir()
        {
            TeldaRia.DefaultReturn r = mdladr.ReadData(Utilities.Oturum.o, txtcarikod.Text, Tools.Tamsayi(txtadresno.Text));
            if (r.Basarili)
            {
                CARI_HESAP_ADRESLERI ch = JsonConvert.DeserializeObject<CARI_HESAP_ADRESLERI>(r.Sonuc);
                string adr = "";
                if (!string.IsNullOrEmpty(ch.adr_cadde))
                {
                    adr += ch.adr_cadde;
                }
                if (!string.IsNullOrEmpty(ch.adr_sokak))
                {
                    adr = adr + " " + ch.adr_sokak;
                    // Trimming after each later part removes the leading space left when every
                    // earlier part was empty; for example, an empty cadde and sokak "S" give "S".
                    // A cadde on its own is kept as read, since no trim follows it.
                    adr = adr.TrimStart();
                    adr = adr.TrimEnd();
                }
                if (!string.IsNullOrEmpty(ch.adr_ilce))
                {
                    adr = adr + " " + ch.adr_ilce;
                    adr = adr.TrimStart();
                    adr = adr.TrimEnd();
                }
                if (!string.IsNullOrEmpty(ch.adr_il))
                {
                    adr = adr + " " + ch.adr_il;
                    adr = adr.TrimStart();
                    adr = adr.TrimEnd();
                }
                txtadres.Text = adr;
            }
            else
            {
                txtadres.Text = "";
                tl.MesajGoster(Text, "Geçersiz Adres No!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs when focus leaves the box and, because the designer sets ValidateOnEnterKey, also
        /// on Enter. ProjeKoduChanged is raised only when the string forms of the old and new
        /// values differ, so re-entering the same code raises nothing.
        /// </summary>
        private void txtprojekodu_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                ButtonEdit BTE = (ButtonEdit)sender;
                if (Tools.getstring(BTE.OldEditValue) != Tools.getstring(BTE.EditValue))
                {
                    if (ProjeKoduChanged != null)
                    {
                        ProjeKoduChanged(this, e);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Searches cari titles with the typed title. On a chosen row, it writes the first column
        /// into the cari code box and replays Enter, so the title is refreshed from the cari
        /// record; for a new document, address, plan and döviz follow as well.
        /// </summary>
        private void txtcariunvan_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
                DefaultReturn r = mdlcari.CariUnvanArama(Utilities.Oturum.o, MenuNo, txtcariunvan.Text);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    _Form.Enabled = false;
                    tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Form.Enabled = true;
                    return;
                }
                #region Form Oluştur
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);

                F10 frm = new F10(dt, _Form.Size, _Form.Location);
                SharedForms.Loading.Close();
                _Form.Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtcarikod.Text = Tools.getstring(frm.GetValue(0));
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
                _Form.Enabled = true;
                #endregion
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                _Form.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _Form.Enabled = true;
            }
        }

        /// <summary>
        /// Lists the addresses of the current cari code. The chosen first column becomes the
        /// address number, and the address text is rebuilt through AdresGetir; plan and döviz are
        /// left as they are.
        /// </summary>
        private void txtadresno_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
                DefaultReturn r = mdladr.CariAdresArama(Utilities.Oturum.o, MenuNo, txtcarikod.Text);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    _Form.Enabled = false;
                    tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Form.Enabled = true;
                    return;
                }
                #region Form Oluştur
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);

                F10 frm = new F10(dt, _Form.Size, _Form.Location);
                SharedForms.Loading.Close();
                _Form.Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtadresno.Text = Tools.getstring(frm.GetValue(0));
                    AdresGetir();
                }
                frm.Dispose();
                _Form.Enabled = true;
                #endregion
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                _Form.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _Form.Enabled = true;
            }
        }

        /// <summary>
        /// Every event is checked for null before it is raised, so nothing happens when there are
        /// no subscribers. All are raised with this panel as sender except EvrakDegisti, which
        /// forwards the key handler's sender.
        /// </summary>
        public event EventHandler txtdeponoChanged;
        public event EventHandler txtCariKodChanged;
        public event EventHandler EvrakDegisti;
        public event EventHandler TeslimTarihiChanged;
        public event EventHandler ProjeKoduChanged;
        public event EventHandler EvrakTarihiChanged;
        public event EventHandler GridBolumuneGec;

        private void UC_ODP_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Same Tab handling as the sequence box, so Tab reaches txtteslimturu_KeyDown and raises
        /// GridBolumuneGec instead of moving focus.
        /// </summary>
        private void txtteslimturu_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !e.Shift)
            {
                e.IsInputKey = true;
            }
        }
    }
}
