/*
 * Holds the header fields of a stock document (series, sequence number, document and paper dates,
 * paper number and depot) and tells the hosting form about changes through events. Init must run
 * first, because it creates the models that every lookup uses. Leaving the series box fetches a
 * sequence number. Pressing Enter or Tab on the sequence, or moving with the first, last, previous
 * or next methods, raises EvrakDegisti and locks series and sequence. Confirming a depot with
 * Enter checks it through DepoAdi and raises GridBolumuneGec. EvrakTemizle resets the fields and
 * then applies per-user defaults through SetParameters.
 */
using System;
using System.Windows.Forms;
using ReelClassLibrary.ORTAK.ENUM;
using ZallaNix.MIKRO.MDL;
using ZallaNix.StokYonetimi.Evraklar;
using TeldaRia;
using JalmeRia;
using BririLix.Sistem;
using ReelClassLibrary.MIKRO.ORTAK;
using Newtonsoft.Json;
using System.Data;
using DevExpress.XtraEditors.Mask;
using Oturum = TeldaRia.Utilities.Oturum;

namespace BririLix.UserControl
{
    public partial class UC_StokNumuneEvrak : DevExpress.XtraEditors.XtraUserControl
    {
        public UC_StokNumuneEvrak()
        {
            // Builds the designer controls and wires their handlers; the models stay null until
            // Init is called.
            InitializeComponent();
        }

        #region DEGISKENLER
        int MenuNo;
        /// <summary>
        /// Model used by every sequence call (EvrakSiraAl, IlkEvrakNo, SonEvrakNo, OncekiEvrakNo,
        /// SonrakiEvrakNo); it is created in Init.
        /// </summary>
        mdl_372 mdl;
        SORUMLULUK_MERKEZLERI_MDL mdlsrm;
        PROJELER_MDL mdlproje;
        /// <summary>
        /// Depot model behind the search list (DepoArama) and the depot check (DepoAdi).
        /// </summary>
        ZallaNix.MIKRO.MDL.DEPOLAR_MDL mdldepo;
        /// <summary>
        /// Owner form handed to the loading indicator; it is set in Init.
        /// </summary>
        Form _Form;
        /// <summary>
        /// This kind and the document type below are fixed, and both are passed unchanged to every
        /// sequence lookup on mdl.
        /// </summary>
        STOKHAREKET_CINS STOKHAREKETCINS = STOKHAREKET_CINS.FATURA_SATIS;
        STOKHAREKET_EVRAKTIP STOKHAREKETEVRAKTIP = STOKHAREKET_EVRAKTIP.NORMAL_EVRAK;
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        Params p = new Params();
        #endregion


        #region PROPERTIES
        /// <summary>
        /// Only written by this control in EvrakTemizle, which sets it to false; any other value
        /// comes from outside.
        /// </summary>
        public bool EskiEvrak
        {
            get;
            set;
        }

        public string EvrakSeri
        {
            get { return txtseri.Text; }
        }

        public int EvrakSira
        {
            // Parsed from the text on every read, so it reflects whatever is in txtsira at that
            // moment.
            get { return txtsira.Text.Tamsayi(); }
        }

        public int DepoNo
        {
            get { return txtdepono.Text.Tamsayi(); }
        }


        public DateTime EvrakTarihi
        {
            get
            {
                // .Date drops the time part, so 14:30 on a day is returned as midnight of that
                // day.
                return dttarih.DateTime.Date;
            }
        }

        public string BelgeNo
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

        #endregion

        #region EVENTS
        public event EventHandler GridBolumuneGec;

        #endregion

        #region METHODS
        /// <summary>
        /// Must be called before any lookup, navigation or parameter method, since mdl, mdldepo and
        /// MenuNo are only assigned here. Both date fields start at today's date and the series box
        /// gets focus.
        /// </summary>
        public void Init(Form _form, int _menuno)
        {

            mdl = new mdl_372(Oturum.o, Oturum.o.session);
            mdldepo = new ZallaNix.MIKRO.MDL.DEPOLAR_MDL();
            mdlproje = new PROJELER_MDL();
            mdlsrm = new SORUMLULUK_MERKEZLERI_MDL();
            _Form = _form;
            MenuNo = _menuno;
            dttarih.EditValue = DateTime.Now.Date;
            dtbelgetarihi.EditValue = DateTime.Now.Date;
            txtseri.Select();
        }

        /// <summary>
        /// Resets the header for a new document. Fields are re-enabled and cleared first, then
        /// SetParameters runs last so that its defaults and its disabling of series or depot win
        /// over the reset.
        /// </summary>
        public void EvrakTemizle()
        {
            EskiEvrak = false;
            EvrakEnable(true);
            txtseri.Enabled = true;
            txtsira.Enabled = true;
            txtseri.Text = string.Empty;
            txtsira.Text = string.Empty;
            dttarih.EditValue = DateTime.Now.Date;
            dtbelgetarihi.EditValue = DateTime.Now.Date;
            txtbelgeno.Text = string.Empty;
            txtdepono.Text = string.Empty;
            txtseri.Focus();
            SetParameters();

        }

        /// <summary>
        /// A null argument leaves every field unchanged. txtsira is not filled here. Setting
        /// txtdepono.Text raises txtdeponoChanged through txtdepono_TextChanged.
        /// </summary>
        public void EvrakBilgileriniYerlestir(STOK_VIRMAN_EVRAK_BILGILERI evrak)
        {
            if (evrak != null)
            {
                dttarih.EditValue = evrak.EvrakTarihi;
                dtbelgetarihi.EditValue = evrak.BelgeTarihi;
                txtbelgeno.Text = evrak.BelgeNo;
                txtseri.Text = evrak.EvrakSeri;
                txtdepono.Text = evrak.DepoNo.ToString();
            }
        }
        /// <summary>
        /// Opens the depot search list. The loading indicator covers the DepoArama call and is
        /// closed before the modal dialog opens. On a failed lookup a warning is shown and nothing
        /// changes.
        /// </summary>
        private void txtdepono_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Every failure branch in this control follows the same pattern: close the
                // indicator, disable the control while the message box is open, then enable it
                // again.
                BririLix.SharedForms.Loading.Show(Oturum.o, _Form);

                DefaultReturn dr = mdldepo.DepoArama(Oturum.o, MenuNo);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // The lookup result arrives as JSON text and is turned into a DataTable for the
                // F10 dialog.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 frm = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {

                    // Column 0 of the chosen row becomes the depot number. A simulated Enter then
                    // runs the same check and hand-off as typing the number by hand.
                    string returnValue = frm.GetValue(0).getstring();
                    txtdepono.Text = returnValue;
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();




            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Reacts only to Enter. An empty depot box does nothing. Otherwise DepoAdi checks the
        /// number; on failure a warning is shown and focus stays on the box.
        /// </summary>
        private void txtdepono_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {

                    if (!string.IsNullOrEmpty(txtdepono.Text))
                    {
                        DefaultReturn dr = mdldepo.DepoAdi(Oturum.o, txtdepono.Text.Tamsayi());
                        if (!dr.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            txtdepono.Focus();
                            return;
                        }
                        txtdepono.Focus();
                        // Keys.Return and Keys.Enter are the same value, so this condition holds
                        // whenever the outer Enter check passed, and GridBolumuneGec is raised
                        // after a successful depot check.
                        if (e.KeyCode == System.Windows.Forms.Keys.Return || (e.KeyCode == System.Windows.Forms.Keys.Tab && !e.Shift))
                        {
                            if (GridBolumuneGec != null)
                            {
                                GridBolumuneGec.Invoke(this, e);
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Follows the same flow as txtdepono_ButtonClick, and the selected value is likewise
        /// written into txtdepono.
        /// </summary>
        private void txtdepoismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Oturum.o, _Form);

                DefaultReturn dr = mdldepo.DepoArama(Oturum.o, MenuNo);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 frm = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {

                    string returnValue = frm.GetValue(0).getstring();
                    txtdepono.Text = returnValue;
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();



            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Lets digits and backspace (character code 8) through; any other key press is marked
        /// handled, so typing 'a' has no effect.
        /// </summary>
        public void SadeceRakamlar(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || (Convert.ToInt32(e.KeyChar) == 8))
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtdepono_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            SadeceRakamlar(sender, e);
        }

        private void txtsira_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakamlar(sender, e);
        }

        /// <summary>
        /// Enter, or Tab without Shift, confirms the sequence. EvrakDegisti is raised first and
        /// then series and sequence are locked; they are unlocked again only by EvrakTemizle or
        /// EvrakEnable(true). When this is called from the navigation methods, sender is null.
        /// </summary>
        private void txtsira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || (e.KeyCode == System.Windows.Forms.Keys.Tab && !e.Shift))
            {
                if (EvrakDegisti != null)
                {
                    EvrakDegisti.Invoke(sender, e);
                }
                txtseri.Enabled = false;
                txtsira.Enabled = false;
            }
        }

        /// <summary>
        /// Runs each time focus leaves the series box. It asks for a sequence number for that
        /// series and overwrites txtsira with it, replacing any number typed earlier.
        /// </summary>
        private void txtseri_Leave(object sender, EventArgs e)
        {
            try
            {
                DefaultReturn dr = mdl.EvrakSiraAl(Oturum.o, txtseri.Text, STOKHAREKETEVRAKTIP, STOKHAREKETCINS);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                txtsira.Text = dr.Sonuc;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the first document of the current series. A result of 0 is taken as no document
        /// and shows a message without changing txtsira. Otherwise the number is placed and a
        /// simulated Return confirms it, as in txtsira_KeyDown.
        /// </summary>
        public void IlkEvrak()
        {
            try
            {
                DefaultReturn dr = mdl.IlkEvrakNo(Oturum.o, STOKHAREKETEVRAKTIP, STOKHAREKETCINS, txtseri.Text);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // The result comes back as text and is converted here; a 0 is handled as the
                // no-document case below.
                int sira = dr.Sonuc.Tamsayi();

                if (sira == 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "İlk Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                txtsira.Text = sira.ToString();
                txtsira_KeyDown(null, new KeyEventArgs(System.Windows.Forms.Keys.Return));
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Same flow as IlkEvrak, but asks for the last document of the series.
        /// </summary>
        public void SonEvrak()
        {
            try
            {

                DefaultReturn dr = mdl.SonEvrakNo(Oturum.o, STOKHAREKETEVRAKTIP, STOKHAREKETCINS, txtseri.Text);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                int sira = dr.Sonuc.Tamsayi();

                if (sira == 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Son Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                txtsira.Text = sira.ToString();
                txtsira_KeyDown(null, new KeyEventArgs(System.Windows.Forms.Keys.Return));
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Steps back from the current sequence in the current series. For example, with txtsira at
        /// 5 and a result of "4", txtsira becomes 4 and EvrakDegisti is raised; a result of 0 means
        /// there is no earlier document.
        /// </summary>
        public void OncekiEvrak()
        {
            try
            {
                DefaultReturn dr = mdl.OncekiEvrakNo(Oturum.o, STOKHAREKETEVRAKTIP, STOKHAREKETCINS, txtseri.Text, txtsira.Text.Tamsayi());
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                else
                {
                    int sira = dr.Sonuc.Tamsayi();

                    if (sira == 0)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, "İlk Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }

                    txtsira.Text = sira.ToString();
                    txtsira_KeyDown(null, new KeyEventArgs(System.Windows.Forms.Keys.Return));
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Steps forward from the current sequence. A result of 0 means there is no later document,
        /// and txtsira keeps its value.
        /// </summary>
        public void SonrakiEvrak()
        {
            try
            {
                DefaultReturn dr = mdl.SonrakiEvrakNo(Oturum.o, STOKHAREKETEVRAKTIP, STOKHAREKETCINS, txtseri.Text, txtsira.Text.Tamsayi());
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                int sira = dr.Sonuc.Tamsayi();

                if (sira == 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Son Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                txtsira.Text = sira.ToString();
                txtsira_KeyDown(null, new KeyEventArgs(System.Windows.Forms.Keys.Return));
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Lets the hosting form move the cursor to the depot box.
        /// </summary>
        public void DepoFocus()
        {
            txtdepono.Focus();
        }

        /// <summary>
        /// Turns all six editors on or off together. Callers that need series or depot to stay
        /// locked must set them again afterwards, as EvrakTemizle does through SetParameters.
        /// </summary>
        public void EvrakEnable(bool degistir)
        {
            txtseri.Enabled = degistir;
            txtsira.Enabled = degistir;
            txtbelgeno.Enabled = degistir;
            dtbelgetarihi.Enabled = degistir;
            txtdepono.Enabled = degistir;
            dttarih.Enabled = degistir;
        }

        /// <summary>
        /// Reads per-menu, per-user parameters in a fixed order. P10003 supplies the default
        /// series. A P10004 value of 0 locks the series box. A P10009 value above 0 becomes the
        /// depot number; for example, "3" puts 3 in txtdepono. A P10010 value of 0 locks the depot
        /// box.
        /// </summary>
        public void SetParameters()
        {
            try
            {


                Params.Parametre param = p.ParametreOku(Oturum.o, MenuNo, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.P10003);
                txtseri.Text = param.sonuc.getstring();
                param = p.ParametreOku(Oturum.o, MenuNo, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.P10004);
                if (param.sonuc.Tamsayi() == 0)
                {
                    txtseri.Enabled = false;
                }
                else
                {
                    txtseri.Enabled = true;
                }
                param = p.ParametreOku(Oturum.o, MenuNo, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.P10009);
                if (param.sonuc.Tamsayi() > 0)
                {
                    txtdepono.Text = param.sonuc.getstring();
                }
                param = p.ParametreOku(Oturum.o, MenuNo, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.P10010);
                if (param.sonuc.Tamsayi() == 0)
                {
                    txtdepono.Enabled = false;
                }
                else
                {
                    txtdepono.Enabled = true;
                }
            }
            catch (Exception)
            {

            }
         

        }

        #endregion

        /// <summary>
        /// Marking Tab as an input key keeps focus from moving away first, so txtsira_KeyDown
        /// receives Tab and can confirm the sequence. Shift+Tab still moves focus backwards.
        /// </summary>
        private void txtsira_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !e.Shift)
            {
                e.IsInputKey = true;
            }
        }

        public DateTime ReferansTarih
        {
            get;
            set;
        }
        public event EventHandler txtdeponoChanged;
        /// <summary>
        /// Raised when a sequence is confirmed, whether by a key press or by navigation; the sender
        /// is txtsira or null.
        /// </summary>
        public event EventHandler EvrakDegisti;

        /// <summary>
        /// Passes date changes on the document date to EvrakTarihiChanged, with this control as
        /// sender.
        /// </summary>
        private void dttarih_DateTimeChanged(object sender, EventArgs e)
        {
            if (EvrakTarihiChanged != null)
            {
                EvrakTarihiChanged.Invoke(this, e);
            }
        }
        public event EventHandler EvrakTarihiChanged;

        /// <summary>
        /// Raises txtdeponoChanged on every text change, including changes made from code such as
        /// in EvrakBilgileriniYerlestir, SetParameters and EvrakTemizle.
        /// </summary>
        private void txtdepono_TextChanged(object sender, EventArgs e)
        {
            if (txtdeponoChanged != null)
            {
                txtdeponoChanged.Invoke(this, e);
            }
        }
    }
}
