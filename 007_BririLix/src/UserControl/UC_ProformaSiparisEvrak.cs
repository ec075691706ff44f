/*
 * Serves as the header panel of an order document: series and sequence, dates, customer, currency,
 * address, project, responsibility center, payment plan, depot, salesperson and delivery fields,
 * read back through read-only properties. Init must run first, because it creates the model
 * objects every lookup uses and loads the currency list. Each lookup follows one path: a code
 * typed and confirmed with Enter, or a row picked in an F10 dialog, goes to a model call whose
 * DefaultReturn carries a success flag and a JSON or plain-text result that fills the matching
 * name field. Changes the host must react to, such as a new document number, customer, depot,
 * dates or project, leave the control as events.
 */
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Oturum = TeldaRia.Utilities.Oturum;
namespace BririLix.UserControl
{
    public partial class UC_ProformaSiparisEvrak : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Shows every message box in this control, titled with this control's Text.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();
        JalmeRia.Params p = new JalmeRia.Params();
        /// <summary>
        /// Menu number from Init, passed unchanged to every search call and to the payment plan
        /// control.
        /// </summary>
        private int MenuNo;
        /// <summary>
        /// Order type and kind from Init; every numbering and navigation call sends both together
        /// with the series text.
        /// </summary>
        private ReelClassLibrary.ORTAK.ENUM.SIPARISTIPI SIPARISTIPI;
        private ReelClassLibrary.ORTAK.ENUM.SIPARISCINS SIPARISCINS;
        /// <summary>
        /// Model objects are created in Init and are null before it, so Init must precede any
        /// lookup, navigation or EvrakBilgileriniYerlestir call.
        /// </summary>
        PROFORMA_SIPARISLER_MDL mdlpro;
        CARI_HESAPLAR_MDL mdlcari;
        PROJELER_MDL mdlproje;
        SORUMLULUK_MERKEZLERI_MDL mdlsrm;
        DEPOLAR_MDL mdldepo;
        CARI_HESAP_ADRESLERI_MDL mdladr;
        DOVIZLER_MDL mdldoviz;
        /// <summary>
        /// Host form given to Init; the customer and address lookups disable it while a message box
        /// or F10 dialog is open and size their dialog from it, and it is passed to the loading
        /// indicator.
        /// </summary>
        private Form _Form;
        /// <summary>
        /// Raised with this control as sender whenever the depot number text changes, whether
        /// typed, picked or set by code.
        /// </summary>
        public event EventHandler txtdeponoChanged;
        /// <summary>
        /// Raised with this control as sender on every change of the customer code text, including
        /// when EvrakTemizle clears it.
        /// </summary>
        public event EventHandler txtCariKodChanged;
        /// <summary>
        /// Raised from txtsira_KeyDown; sender is the sequence editor, or null when a navigation
        /// method replays Enter.
        /// </summary>
        public event EventHandler EvrakDegisti;
        /// <summary>
        /// Relayed from the delivery date editor with this control as sender.
        /// </summary>
        public event EventHandler TeslimTarihiChanged;
        /// <summary>
        /// Raised only from txtprojekodu_Validating, when the project code value really changed.
        /// </summary>
        public event EventHandler ProjeKoduChanged;
        /// <summary>
        /// Raised when the document date changes, before the payment plan's reference date is
        /// updated.
        /// </summary>
        public event EventHandler EvrakTarihiChanged;
        /// <summary>
        /// Raised from the delivery type box on Enter, or on Tab without Shift; the control moves
        /// focus nowhere after raising it.
        /// </summary>
        public event EventHandler GridBolumuneGec;
        public UC_ProformaSiparisEvrak()
        {
            InitializeComponent();
        }
        /// <summary>
        /// When true, confirming a customer code only refreshes its title and leaves address,
        /// payment plan and currency as they are; EvrakTemizle sets it back to false and nothing in
        /// this class sets it to true.
        /// </summary>
        public bool EskiEvrak { get; set; }
        public string EvrakSeri
        {
            get { return txtseri.Text; }
        }
        public int EvrakSira
        {
            get { return TeldaRia.Tools.Tamsayi(txtsira.Text); }
        }
        /// <summary>
        /// Depot, address and sequence numbers are read through Tamsayi from the box text; from the
        /// keyboard these boxes accept only digits because their KeyPress handlers call
        /// SadeceRakam.
        /// </summary>
        public int DepoNo
        {
            get { return TeldaRia.Tools.Tamsayi(txtdepono.Text); }
        }
        public string CariKod
        {
            get { return TeldaRia.Tools.getstring(txtcarikod.Text); }
        }
        /// <summary>
        /// The three date properties return only the date part, so any time of day held by the
        /// editor is dropped.
        /// </summary>
        public DateTime TeslimTarihi
        {
            get { return dtTeslimTarihi.DateTime.Date; }
        }
        public DateTime EvrakTarihi
        {
            get { return dttarih.DateTime.Date; }
        }
        public string ProjeKodu
        {
            get { return txtprojekodu.Text; }
        }
        public string SrmKodu
        {
            get { return txtsrmkodu.Text; }
        }
        public int AdresNo
        {
            get { return TeldaRia.Tools.Tamsayi(txtadresno.Text); }
        }
        public string BelgeNo
        {
            get { return txtbelgeno.Text; }
        }
        public DateTime BelgeTarihi
        {
            get { return dtbelgetarihi.DateTime.Date; }
        }
        /// <summary>
        /// Currency lookup value converted through Tamsayi; after EvrakTemizle the value is null.
        /// </summary>
        public int DovizNo
        {
            get { return TeldaRia.Tools.Tamsayi(lookupdoviz.EditValue); }
        }
        public string PlasiyerKodu
        {
            get { return txtplasiyerkodu.Text; }
        }
        public string TeslimTuru
        {
            get { return txtteslimturu.Text; }
        }
        /// <summary>
        /// Number of the plan held by the payment plan control, not a value read from a text box.
        /// </summary>
        public int OdemePlani
        {
            get { return UC_ODP.OdemePlani.OdemePlaniNo; }
        }
        /// <summary>
        /// Sets up state and defaults: creates the models, stores the host, menu and order type and
        /// kind, sets document, paper and delivery dates to today and prepares the payment plan
        /// control with today as reference.
        /// </summary>
        public void Init(Form _form, int _menuno, ReelClassLibrary.ORTAK.ENUM.SIPARISTIPI _siptip, ReelClassLibrary.ORTAK.ENUM.SIPARISCINS _sipcins)
        {
            mdlpro = new PROFORMA_SIPARISLER_MDL();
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
            dttarih.EditValue = DateTime.Now.Date;
            dtbelgetarihi.EditValue = DateTime.Now.Date;
            UC_ODP.Init(_Form, DateTime.Now.Date, _menuno);
            // Key events from the payment plan control arrive through its ODP_KeyDown event at the
            // EventArgs handler below, which picks the next editor.
            UC_ODP.ODP_KeyDown += UC_ODP_KeyDown;
            dtTeslimTarihi.EditValue = DateTime.Now.Date;
            // Loads the currency list once; on failure only a warning appears, the lookup stays
            // empty, and the title, focus and SetParameters steps are skipped.
            DefaultReturn ret = mdldoviz.DovizListesi(Oturum.o);
            if (!ret.Basarili)
            {
                _Form.Enabled = false;
                tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _Form.Enabled = true;
            }
            else
            {
                // The result is a JSON array of currency records; the lookup stores DovizNo as
                // value and shows DovizSebolveAdi, and after PopulateColumns builds one column per
                // record property the three named ones are hidden so they do not appear in the
                // drop-down.
                List<ReelClassLibrary.MIKRO.ORTAK.DOVIZLER> lst = JsonConvert.DeserializeObject<List<ReelClassLibrary.MIKRO.ORTAK.DOVIZLER>>(ret.Sonuc);
                lookupdoviz.Properties.DataSource = lst;
                lookupdoviz.Properties.ValueMember = "DovizNo";
                lookupdoviz.Properties.DisplayMember = "DovizSebolveAdi";
                lookupdoviz.Properties.PopulateColumns();
                lookupdoviz.Properties.Columns["DovizNo"].Visible = false;
                lookupdoviz.Properties.Columns["DovizSembolu"].Visible = false;
                lookupdoviz.Properties.Columns["DovizAdi"].Visible = false;
                // Copies the host form's caption so later message boxes carry it as their title.
                this.Text = _form.Text;
                txtseri.Select();
                SetParameters();
            }
        }
        public void SetParameters()
        {
        }
        /// <summary>
        /// Chooses the next stop after the payment plan: the depot number when it is enabled,
        /// otherwise the salesperson code.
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
        /// Enables or disables every editor of the panel together, including the payment plan
        /// control; labels are not touched.
        /// </summary>
        public void EvrakEnabled(bool degistir)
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
        /// Resets the panel for a new document: clears EskiEvrak, re-enables all editors, empties
        /// texts, sets all three dates to today, clears currency, resets the payment plan with
        /// today and puts focus on the series box. Clearing the customer code and depot texts can
        /// raise txtCariKodChanged and txtdeponoChanged.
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
            SetParameters();
        }
        /// <summary>
        /// Fills the panel from a stored document; a null argument leaves everything unchanged.
        /// Codes are written first and each name is then fetched from its model; when a fetch fails
        /// the name field keeps its previous text without any message, except the address, which
        /// AdresGetir clears and reports.
        /// </summary>
        public void EvrakBilgileriniYerlestir(ReelClassLibrary.MIKRO.ORTAK.SIPARIS_EVRAK_BILGILERI evrak)
        {
            if (evrak != null)
            {
                dttarih.EditValue = evrak.EvrakTarihi;
                txtbelgeno.Text = evrak.BelgeNo;
                dtbelgetarihi.EditValue = evrak.BelgeTarihi;
                //Cari Hesaplar
                txtcarikod.Text = evrak.CariKod;
                // Writing the code above raises txtCariKodChanged; unlike the Enter handler, this
                // path never overwrites address, currency or payment plan from the customer
                // record.
                DefaultReturn ret = mdlcari.ReadData(Oturum.o, txtcarikod.Text);
                if (ret.Basarili)
                {
                    ReelClassLibrary.MIKRO.Tables.CARI_HESAPLAR cari_hesap = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.Tables.CARI_HESAPLAR>(ret.Sonuc);
                    txtcariunvan.Text = cari_hesap.CariUnvan;
                }
                // The stored address number is used as is, and AdresGetir resolves it against the
                // customer code just set.
                txtadresno.Text = evrak.AdresNo.ToString();
                AdresGetir();
                lookupdoviz.EditValue = evrak.DovizNo;
                //Projeler
                txtprojekodu.Text = evrak.ProjeKodu;
                // The project name comes back as plain text in Sonuc rather than JSON, as do the
                // responsibility center and depot names below.
                ret = mdlproje.ProjeAdi(Oturum.o, txtprojekodu.Text);
                if (ret.Basarili)
                {
                    txtprojeismi.Text = ret.Sonuc;
                }
                //Sorumluluk Merkezleri
                txtsrmkodu.Text = evrak.SrmKodu;
                ret = mdlsrm.SorumlulukMerkeziIsmi(Oturum.o, txtsrmkodu.Text);
                if (ret.Basarili)
                {
                    txtsrmismi.Text = ret.Sonuc;
                }
                //Odeme Plani
                UC_ODP.OdemePlaniniAyarla(evrak.EvrakTarihi, evrak.OdemePlani);
                //Depolar
                txtdepono.Text = evrak.DepoNo.ToString();
                // The depot name is looked up by the stored number rather than the box text;
                // setting the box above raises txtdeponoChanged.
                ret = mdldepo.DepoAdi(Oturum.o, evrak.DepoNo);
                if (ret.Basarili)
                {
                    txtdepoismi.Text = ret.Sonuc;
                }
                //Plasiyer
                txtplasiyerkodu.Text = evrak.PlasiyerKodu;
                //Teslim Tarihi ve Teslim Turu
                dtTeslimTarihi.EditValue = evrak.TeslimTarihi;
                // Salesperson code and delivery type are copied as stored; no name is looked up
                // for the salesperson.
                txtteslimturu.Text = evrak.TeslimTuru;
            }
        }
        /// <summary>
        /// Customer code search: shows a loading indicator, fetches candidates for the typed code
        /// as a JSON table and opens the F10 picker sized to the host form while the host is
        /// disabled. A pick puts column 0 of the row into the code box and replays Enter, so the
        /// customer is resolved exactly as if the user had pressed it.
        /// </summary>
        private void txtcarikod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, _Form);
                DefaultReturn ret = mdlcari.CariKodArama(Oturum.o, MenuNo, txtcarikod.Text);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    _Form.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Form.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(ret.Sonuc);
                F10 f = new F10(dt, _Form.Size, _Form.Location);
                SharedForms.Loading.Close();
                _Form.Enabled = false;
                f.ShowDialog();
                if (f.selected)
                {
                    txtcarikod.Text = TeldaRia.Tools.getstring(f.GetValue(0));
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                // The dialog is disposed and the host re-enabled whether or not a row was picked.
                f.Dispose();
                _Form.Enabled = true;
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Each time focus leaves the series box, asks the model for the sequence number for this
        /// series, order type and kind and writes it into the sequence box, replacing whatever was
        /// typed there. On failure the sequence box keeps its text and a warning shows.
        /// </summary>
        private void txtseri_Leave(object sender, EventArgs e)
        {
            try
            {
                DefaultReturn ret = mdlpro.EvrakSiraAl(Oturum.o, txtseri.Text, SIPARISTIPI, SIPARISCINS);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                txtsira.Text = ret.Sonuc;
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Resolves the customer code on Enter; an empty code does nothing and focus stays. A
        /// failed read shows a warning and returns focus to the code box; on success the title is
        /// filled and focus moves on.
        /// </summary>
        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if(!string.IsNullOrEmpty(txtcarikod.Text))
                    {
                        DefaultReturn ret = mdlcari.ReadData(Oturum.o, txtcarikod.Text);
                        if (!ret.Basarili)
                        {
                            SharedForms.Loading.Close();
                            _Form.Enabled = false;
                            tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            _Form.Enabled = true;
                            txtcarikod.Focus();
                            return;
                        }
                        ReelClassLibrary.MIKRO.Tables.CARI_HESAPLAR cari = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.Tables.CARI_HESAPLAR>(ret.Sonuc);
                        txtcariunvan.Text = cari.CariUnvan;
                        // Only for a new document (EskiEvrak false) are the shipping address
                        // number, the payment plan and possibly the currency taken from the
                        // customer record.
                        if (!EskiEvrak)
                        {
                            txtadresno.Text = cari.cari_sevk_adres_no.ToString();
                            AdresGetir();
                            // The payment plan is set against the document date in the date box,
                            // not today.
                            UC_ODP.OdemePlaniniAyarla(dttarih.DateTime.Date, cari.cari_odemeplan_no);
                            // A currency code of 255 or more leaves the current selection
                            // untouched; a code of 1, for example, selects currency 1.
                            if (TeldaRia.Tools.Tamsayi(cari.cari_doviz_cinsi) < 255)
                            {
                                lookupdoviz.EditValue = TeldaRia.Tools.Tamsayi(cari.cari_doviz_cinsi);
                            }
                        }
                        // Focus moves to the title box, whose own Enter handler continues to
                        // currency, address number and address.
                        txtcariunvan.Focus();
                    }
                }
                catch (Exception hata)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Key filter shared by the numeric boxes: digits and Backspace (character code 8) pass,
        /// anything else is marked handled and dropped. For example '7' is accepted while 'A' or
        /// '-' is not.
        /// </summary>
        public void SadeceRakam(object sender, KeyPressEventArgs e)
        {
            //Allow only numeric and Backspace  
            if (!char.IsNumber(e.KeyChar) && Convert.ToInt32(e.KeyChar) != 8) { e.Handled = true; } else { e.Handled = false; }
        }
        /// <summary>
        /// Confirms the document number on Enter always and on Tab only without Shift, since
        /// &amp;&amp; binds tighter than ||. EvrakDegisti is raised first, then series and sequence
        /// are locked until EvrakTemizle or EvrakEnabled(true) enables them again.
        /// </summary>
        private void txtsira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab && !e.Shift)
            {
                if (EvrakDegisti != null)
                {
                    EvrakDegisti(sender, e);
                }
                txtseri.Enabled = false;
                txtsira.Enabled = false;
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
        /// Forwards every text change, typed or set by code, with this control rather than the
        /// editor as sender.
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
        /// Jumps to the first document of the current series, type and kind. A result of 0 means
        /// none was found and only a message shows; any other number becomes the sequence and Enter
        /// is replayed so EvrakDegisti fires and the number fields lock.
        /// </summary>
        public void IlkEvrak()
        {
            try
            {
                DefaultReturn ret = mdlpro.IlkEvrakNo(Oturum.o, SIPARISTIPI, SIPARISCINS, txtseri.Text);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                int bulunan = TeldaRia.Tools.Tamsayi(ret.Sonuc);
                if (bulunan == 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "İlk Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                txtsira.Text = bulunan.ToString();
                txtsira_KeyDown(null, new KeyEventArgs(Keys.Return));
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Same flow as IlkEvrak but asks for the last document number.
        /// </summary>
        public void SonEvrak()
        {
            try
            {
                DefaultReturn ret = mdlpro.SonEvrakNo(Oturum.o, SIPARISTIPI, SIPARISCINS, txtseri.Text);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                int bulunan = TeldaRia.Tools.Tamsayi(ret.Sonuc);
                if (bulunan == 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Son Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                txtsira.Text = bulunan.ToString();
                txtsira_KeyDown(null, new KeyEventArgs(Keys.Return));
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Asks for the document before the current sequence; 0 means none is earlier, so the
        /// first-record message shows and the sequence stays. For example, at sequence 5 a result
        /// of 4 writes 4 and raises EvrakDegisti.
        /// </summary>
        public void OncekiEvrak()
        {
            try
            {
                DefaultReturn ret = mdlpro.OncekiEvrakNo(Oturum.o, SIPARISTIPI, SIPARISCINS, txtseri.Text, TeldaRia.Tools.Tamsayi(txtsira.Text));
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                int bulunan = TeldaRia.Tools.Tamsayi(ret.Sonuc);
                if (bulunan == 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "İlk Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                txtsira.Text = bulunan.ToString();
                txtsira_KeyDown(null, new KeyEventArgs(Keys.Return));
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Mirror of OncekiEvrak toward higher numbers; a result of 0 gives the last-record message
        /// and leaves the sequence as it is.
        /// </summary>
        public void SonrakiEvrak()
        {
            try
            {
                DefaultReturn ret = mdlpro.SonrakiEvrakNo(Oturum.o, SIPARISTIPI, SIPARISCINS, txtseri.Text, TeldaRia.Tools.Tamsayi(txtsira.Text));
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                int bulunan = TeldaRia.Tools.Tamsayi(ret.Sonuc);
                if (bulunan == 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Son Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                txtsira.Text = bulunan.ToString();
                txtsira_KeyDown(null, new KeyEventArgs(Keys.Return));
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        private void dtTeslimTarihi_DateTimeChanged(object sender, EventArgs e)
        {
            if (TeslimTarihiChanged != null)
            {
                TeslimTarihiChanged(this, e);
            }
        }
        /// <summary>
        /// Enter chain of the left column: title to currency, currency to address number, address
        /// number to address, continued by the next two handlers.
        /// </summary>
        private void txtcariunvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                lookupdoviz.Focus();
            }
        }
        private void lookupdoviz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtadresno.Focus();
            }
        }
        private void txtadresno_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtadres.Focus();
            }
        }
        /// <summary>
        /// Raises EvrakTarihiChanged and then moves the payment plan control's reference date to
        /// the new document date, so the plan keeps following the document date after each edit.
        /// </summary>
        private void dttarih_DateTimeChanged(object sender, EventArgs e)
        {
            if (EvrakTarihiChanged != null)
            {
                EvrakTarihiChanged(this, e);
            }
            UC_ODP.ReferansTarih = dttarih.DateTime.Date;
        }
        /// <summary>
        /// Lets the host put focus back on the delivery type box.
        /// </summary>
        public void TeslimTuruFocus()
        {
            txtteslimturu.Focus();
        }
        /// <summary>
        /// Ends the header: Enter, or Tab without Shift, raises GridBolumuneGec; the PreviewKeyDown
        /// handler at the end is what lets Tab arrive here.
        /// </summary>
        private void txtteslimturu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab && !e.Shift)
            {
                if (GridBolumuneGec != null)
                {
                    GridBolumuneGec(this, e);
                }
            }
        }
        /// <summary>
        /// Marks plain Tab as an input key so it reaches txtsira_KeyDown instead of moving focus
        /// first; Shift+Tab still moves backwards.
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
        #region Ürün Evrak Bilgileri
        /// <summary>
        /// Project code search filtered by the customer code and the typed project code. Unlike the
        /// customer lookups, the picker is sized from this control and the host stays enabled while
        /// it is open. A pick writes the code and replays Enter to fetch the name.
        /// </summary>
        private void txtprojekodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, _Form);
                DefaultReturn ret = mdlproje.ProjeKoduArama(Oturum.o, MenuNo, txtcarikod.Text, txtprojekodu.Text);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(ret.Sonuc);
                F10 f = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                f.ShowDialog();
                if (f.selected)
                {
                    txtprojekodu.Text = TeldaRia.Tools.getstring(f.GetValue(0));
                    txtprojekodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                f.Dispose();
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Fetches the project name on Enter; an empty code is skipped, and a failed lookup warns
        /// and keeps focus on the code box without clearing the old name.
        /// </summary>
        private void txtprojekodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtprojekodu.Text))
                    {
                        DefaultReturn ret = mdlproje.ProjeAdi(Oturum.o, txtprojekodu.Text);
                        if (!ret.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            txtprojekodu.Focus();
                            return;
                        }
                        txtprojeismi.Text = ret.Sonuc;
                    }
                }
                catch (Exception hata)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Searches projects by the typed name, but a pick is written to the code box and the name
        /// is then refreshed from that code through the Enter handler.
        /// </summary>
        private void txtprojeismi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, _Form);
                DefaultReturn ret = mdlproje.ProjeAdiArama(Oturum.o, MenuNo, txtcarikod.Text, txtprojeismi.Text);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(ret.Sonuc);
                F10 f = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                f.ShowDialog();
                if (f.selected)
                {
                    txtprojekodu.Text = TeldaRia.Tools.getstring(f.GetValue(0));
                    txtprojekodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                f.Dispose();
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Responsibility center search by typed code; a pick goes through the Enter handler to
        /// fetch the name.
        /// </summary>
        private void txtsrmkodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, _Form);
                DefaultReturn ret = mdlsrm.SrmKoduArama(Oturum.o, MenuNo, txtsrmkodu.Text);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(ret.Sonuc);
                F10 f = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                f.ShowDialog();
                if (f.selected)
                {
                    txtsrmkodu.Text = TeldaRia.Tools.getstring(f.GetValue(0));
                    txtsrmkodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                f.Dispose();
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Fetches the responsibility center name on Enter; empty code is skipped and a failure
        /// warns and keeps focus on the code box.
        /// </summary>
        private void txtsrmkodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtsrmkodu.Text))
                    {
                        DefaultReturn ret = mdlsrm.SorumlulukMerkeziIsmi(Oturum.o, txtsrmkodu.Text);
                        if (!ret.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            txtsrmkodu.Focus();
                            return;
                        }
                        txtsrmismi.Text = ret.Sonuc;
                    }
                }
                catch (Exception hata)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Searches by name and, as for projects, stores the picked code and lets the code handler
        /// refill the name.
        /// </summary>
        private void txtsrmismi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, _Form);
                DefaultReturn ret = mdlsrm.SrmAdiArama(Oturum.o, MenuNo, txtsrmismi.Text);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(ret.Sonuc);
                F10 f = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                f.ShowDialog();
                if (f.selected)
                {
                    txtsrmkodu.Text = TeldaRia.Tools.getstring(f.GetValue(0));
                    txtsrmkodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                f.Dispose();
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Depot search sends only the menu number, so anything typed in the box does not narrow
        /// the list; the picked number is resolved through the depot Enter handler.
        /// </summary>
        private void txtdepono_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, _Form);
                DefaultReturn ret = mdldepo.DepoArama(Oturum.o, MenuNo);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(ret.Sonuc);
                F10 f = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                f.ShowDialog();
                if (f.selected)
                {
                    txtdepono.Text = TeldaRia.Tools.getstring(f.GetValue(0));
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                f.Dispose();
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        private void txtdepono_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakam(sender, e);
        }
        /// <summary>
        /// On Enter, resolves the depot number to its name and moves focus to the name box; an
        /// empty number skips the lookup but still moves focus. A failed lookup warns and keeps
        /// focus on the number.
        /// </summary>
        private void txtdepono_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtdepono.Text))
                    {
                        DefaultReturn ret = mdldepo.DepoAdi(Oturum.o, TeldaRia.Tools.Tamsayi(txtdepono.Text));
                        if (!ret.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            txtdepono.Focus();
                            return;
                        }
                        txtdepoismi.Text = ret.Sonuc;
                        txtdepoismi.Focus();
                    }
                    else
                    {
                        txtdepoismi.Focus();
                    }
                }
                catch (Exception hata)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Same search as the depot number button; the text of the name box is not sent.
        /// </summary>
        private void txtdepoismi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, _Form);
                DefaultReturn ret = mdldepo.DepoArama(Oturum.o, MenuNo);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(ret.Sonuc);
                F10 f = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                f.ShowDialog();
                if (f.selected)
                {
                    txtdepono.Text = TeldaRia.Tools.getstring(f.GetValue(0));
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                f.Dispose();
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Reads the address for the current customer code and address number and joins adr_cadde,
        /// adr_sokak, adr_ilce and adr_il with single spaces, skipping empty parts. Example: cadde
        /// 'A', sokak empty, ilce 'B', il 'C' gives 'A B C'; with cadde empty and sokak 'S' the
        /// leading space is trimmed, giving 'S'. A failed read clears the address and shows an
        /// information message.
        /// </summary>
        private void AdresGetir()
        {
            DefaultReturn ret = mdladr.ReadData(Oturum.o, txtcarikod.Text, TeldaRia.Tools.Tamsayi(txtadresno.Text));
            if (ret.Basarili)
            {
                ReelClassLibrary.MIKRO.Tables.CARI_HESAP_ADRESLERI cari_adres = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.Tables.CARI_HESAP_ADRESLERI>(ret.Sonuc);
                string adres = "";
                if (!string.IsNullOrEmpty(cari_adres.adr_cadde))
                {
                    adres = adres + cari_adres.adr_cadde;
                }
                if (!string.IsNullOrEmpty(cari_adres.adr_sokak))
                {
                    adres = adres + " " + cari_adres.adr_sokak;
                    adres = adres.TrimStart();
                    adres = adres.TrimEnd();
                }
                if (!string.IsNullOrEmpty(cari_adres.adr_ilce))
                {
                    adres = adres + " " + cari_adres.adr_ilce;
                    adres = adres.TrimStart();
                    adres = adres.TrimEnd();
                }
                if (!string.IsNullOrEmpty(cari_adres.adr_il))
                {
                    adres = adres + " " + cari_adres.adr_il;
                    adres = adres.TrimStart();
                    adres = adres.TrimEnd();
                }
                txtadres.Text = adres;
            }
            else
            {
                txtadres.Text = "";
                tl.MesajGoster(this.Text, "Geçersiz Adres No!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        /// <summary>
        /// Runs on leaving the project code box and, since ValidateOnEnterKey is set, on Enter too.
        /// ProjeKoduChanged is raised only when old and new values differ as strings: 'P1' to 'P2'
        /// raises it, re-entering 'P1' does not. Validation is never cancelled and any exception is
        /// ignored.
        /// </summary>
        private void txtprojekodu_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.ButtonEdit edt = (DevExpress.XtraEditors.ButtonEdit)sender;
                if (TeldaRia.Tools.getstring(edt.OldEditValue) != TeldaRia.Tools.getstring(edt.EditValue))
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
        /// Customer title search; it works like the code search, including disabling the host, but
        /// a pick lands in the code box and the Enter handler then rewrites the title.
        /// </summary>
        private void txtcariunvan_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, _Form);
                DefaultReturn ret = mdlcari.CariUnvanArama(Oturum.o, MenuNo, txtcariunvan.Text);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    _Form.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Form.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(ret.Sonuc);
                F10 f = new F10(dt, _Form.Size, _Form.Location);
                SharedForms.Loading.Close();
                _Form.Enabled = false;
                f.ShowDialog();
                if (f.selected)
                {
                    txtcarikod.Text = TeldaRia.Tools.getstring(f.GetValue(0));
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                f.Dispose();
                _Form.Enabled = true;
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                _Form.Enabled = false;
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _Form.Enabled = true;
            }
        }
        /// <summary>
        /// Lists the addresses of the current customer; a pick sets the address number and
        /// AdresGetir rebuilds the address text, with no Enter replay.
        /// </summary>
        private void txtadresno_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, _Form);
                DefaultReturn ret = mdladr.CariAdresArama(Oturum.o, MenuNo, txtcarikod.Text);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    _Form.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Form.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(ret.Sonuc);
                F10 f = new F10(dt, _Form.Size, _Form.Location);
                SharedForms.Loading.Close();
                _Form.Enabled = false;
                f.ShowDialog();
                if (f.selected)
                {
                    txtadresno.Text = TeldaRia.Tools.getstring(f.GetValue(0));
                    AdresGetir();
                }
                f.Dispose();
                _Form.Enabled = true;
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                _Form.Enabled = false;
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _Form.Enabled = true;
            }
        }
        private void UC_ODP_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Same Tab handling as the sequence box, so plain Tab reaches txtteslimturu_KeyDown and
        /// GridBolumuneGec is raised.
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
