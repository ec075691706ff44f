/*
 * Collects the header of a stock document (series, sequence number, document date, receipt number
 * and date, depot) and hands it to the hosting form through read-only properties and events. Init
 * must run first: it builds the model objects and stores the host form and menu number that the
 * lookups and parameter reads depend on. Leaving the series field fetches a sequence number.
 * Confirming a sequence, typed or reached through the first/last/previous/next methods, raises
 * EvrakDegisti and locks series and sequence. Confirming a depot raises GridBolumuneGec. A failed
 * model call passes its text to tl.MesajGoster while the control is disabled, then returns without
 * touching the fields.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ReelClassLibrary.ORTAK.ENUM;
using ZallaNix.MIKRO.MDL;
using ZallaNix.StokYonetimi.Evraklar;
using JalmeRia;
using TeldaRia;
using static JalmeRia.Params;

namespace BririLix.UserControl
{
    public partial class UC_StokEksikFazlaGiris : XtraUserControl
    {
        public UC_StokEksikFazlaGiris()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Menu number stored by Init; it scopes the depot search and every parameter read in
        /// SetParameters.
        /// </summary>
        int MenuNo;
        /// <summary>
        /// The model fields stay null until Init creates them, so a handler that fires earlier ends
        /// in its catch block.
        /// </summary>
        ZallaNix.StokYonetimi.Evraklar.mdl_372 mdl;
        ZallaNix.MIKRO.MDL.SORUMLULUK_MERKEZLERI_MDL mdlsrm;
        ZallaNix.MIKRO.MDL.PROJELER_MDL mdlproje;
        ZallaNix.MIKRO.MDL.DEPOLAR_MDL mdldepo;
        /// <summary>
        /// These two fixed values go to every sequence lookup (EvrakSiraAl and the
        /// first/last/previous/next calls), so all numbering this control browses belongs to this
        /// one document type and kind.
        /// </summary>
        ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_CINS STOKHAREKETCINS = ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_CINS.ENVANTER_FAZLASI;
        ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_EVRAKTIP STOKHAREKETEVRAKTIP = ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_EVRAKTIP.ENVANTER;
        BririLix.Sistem.Tools tl = new Sistem.Tools();
        private Params p = new Params();
        /// <summary>
        /// Host form passed by Init; the depot search uses it as the parent for the loading
        /// overlay.
        /// </summary>
        private Form _Form;

        /// <summary>
        /// This control only clears this flag, in EvrakTemizle; setting it is left to callers.
        /// </summary>
        public bool EskiEvrak { get; set; }

        public string EvrakSeri
        {
            get
            {
                return txtseri.Text;
            }
        }
        public int EvrakSira
        {
            get
            {
                return Tools.Tamsayi(txtsira.Text);
            }
        }
        public int DepoNo
        {
            get
            {
                return Tools.Tamsayi(txtdepono.Text);
            }
        }
        public DateTime EvrakTarihi
        {
            get
            {
                return dttarih.DateTime.Date;
            }
        }

        public string BelgeNo { get { return txtbelgeno.Text; } }
        public DateTime BelgeTarihi { get { return dtbelgetarihi.DateTime.Date; } }

        /// <summary>
        /// Call once before any other member: the models, _Form and MenuNo it sets are used by
        /// every lookup below.
        /// </summary>
        public void Init(Form _form, int _menuno)
        {
            mdl = new mdl_372(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdldepo = new DEPOLAR_MDL();
            mdlproje = new PROJELER_MDL();
            mdlsrm = new SORUMLULUK_MERKEZLERI_MDL();

            _Form = _form;
            MenuNo = _menuno;

            dttarih.EditValue = DateTime.Now.Date;
            dtbelgetarihi.EditValue = DateTime.Now.Date;
            // Starting in the series field means leaving it runs txtseri_Leave, which fills the
            // sequence number.
            txtseri.Select();
        }

        /// <summary>
        /// Resets the header for a new document; the lock that txtsira_KeyDown puts on series and
        /// sequence is lifted here.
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
            // Runs after the clearing so the configured series and default depot replace the
            // blanks; it may also disable the series and depot editors again.
            SetParameters();
        }

        /// <summary>
        /// A null document is ignored. The sequence field is left as it is, and assigning the depot
        /// text raises txtdeponoChanged through txtdepono_TextChanged.
        /// </summary>
        public void EvrakBilgileriniYerlestir(ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_EVRAK_BILGILERI evrak)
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
        /// Depot picker: loads the depot list for MenuNo, shows it in an F10 dialog, and on a
        /// selection copies the first column of the chosen row into the depot field.
        /// </summary>
        private void txtdepono_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
                var dt = mdldepo.DepoArama(Utilities.Oturum.o, MenuNo);
                if (!dt.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // Sonuc carries the error text when Basarili is false, and the depot list as JSON
                // otherwise.
                DataTable table = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dt.Sonuc);
                F10 f = new F10(table, Size, Location);
                // The overlay is closed before the modal dialog opens, so it does not stay up
                // while the user picks.
                SharedForms.Loading.Close();
                f.ShowDialog();
                if (f.selected)
                {
                    txtdepono.Text = Tools.getstring(f.GetValue(0));
                    // Simulating Enter sends the picked depot through the same DepoAdi check and
                    // GridBolumuneGec raise as a typed one.
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Enter));

                }
                f.Dispose();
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
        /// Only Enter does anything, and only when the depot text is not empty. The number is
        /// checked with DepoAdi; on success focus stays on the depot field and GridBolumuneGec is
        /// raised with this control as sender. The sender argument is never read, so code can call
        /// this with null.
        /// </summary>
        private void txtdepono_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtdepono.Text))
                    {
                        var dt = mdldepo.DepoAdi(Utilities.Oturum.o, Tools.Tamsayi(txtdepono.Text));
                        if (!dt.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            txtdepono.Focus();
                            return;
                        }
                        txtdepono.Focus();
                        if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && !e.Shift))
                        {
                            GridBolumuneGec?.Invoke(this, e);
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
        /// <summary>
        /// Same flow as txtdepono_ButtonClick: depot list, F10 dialog, first column into the depot
        /// field, then a simulated Enter.
        /// </summary>
        private void txtdepoismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
                var dt = mdldepo.DepoArama(Utilities.Oturum.o, MenuNo);
                if (!dt.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                DataTable table = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dt.Sonuc);
                F10 f = new F10(table, Size, Location);
                SharedForms.Loading.Close();
                f.ShowDialog();
                if (f.selected)
                {
                    txtdepono.Text = Tools.getstring(f.GetValue(0));
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Enter));

                }
                f.Dispose();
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
        /// Lets digits and backspace (code 8) through and swallows every other typed character.
        /// Char.IsNumber also accepts Unicode numerals other than 0–9.
        /// </summary>
        public void SadeceRakamlar(Object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8)   // 8 ' rakam olmayan bir karakter gelirse silmek için
                e.Handled = false;
            else
                e.Handled = true;
        }
        private void txtdepono_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakamlar(sender, e);
        }
        private void txtsira_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakamlar(sender, e);
        }
        /// <summary>
        /// Enter, or Tab without Shift, confirms the sequence: EvrakDegisti gets the original
        /// sender (null when a navigator calls this), then series and sequence stay locked until
        /// EvrakTemizle or EvrakEnable(true). Tab only arrives here because txtsira_PreviewKeyDown
        /// marks it as an input key.
        /// </summary>
        private void txtsira_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                EvrakDegisti?.Invoke(sender, e);

                txtseri.Enabled = false;
                txtsira.Enabled = false;
            }

        }
        /// <summary>
        /// Runs every time focus leaves the series field and overwrites the sequence field with the
        /// number EvrakSiraAl returns for the current series, including one the user typed earlier.
        /// </summary>
        private void txtseri_Leave(object sender, EventArgs e)
        {
            try
            {
                var sonuc = mdl.EvrakSiraAl(Utilities.Oturum.o, txtseri.Text, STOKHAREKETEVRAKTIP, STOKHAREKETCINS);
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                txtsira.Text = sonuc.Sonuc;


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
        /// Asks for the first sequence number of the current series. A result of 0 means there is
        /// none: the message is shown and the field is left alone. Otherwise the number is written
        /// and a simulated Enter raises EvrakDegisti so the host can load it.
        /// </summary>
        public void IlkEvrak()
        {
            try
            {
                var sonuc = mdl.IlkEvrakNo(Utilities.Oturum.o, STOKHAREKETEVRAKTIP, STOKHAREKETCINS, txtseri.Text);
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                int EvrakSira = Tools.Tamsayi(sonuc.Sonuc);
                if (EvrakSira == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "İlk Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                txtsira.Text = EvrakSira.ToString();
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
        /// Same flow as IlkEvrak but for the last sequence number; 0 again means no document was
        /// found.
        /// </summary>
        public void SonEvrak()
        {




            try
            {
                var sonuc = mdl.SonEvrakNo(Utilities.Oturum.o, STOKHAREKETEVRAKTIP, STOKHAREKETCINS, txtseri.Text);
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                int EvrakSira = Tools.Tamsayi(sonuc.Sonuc);
                if (EvrakSira == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Son Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                txtsira.Text = EvrakSira.ToString();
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
        /// The current sequence field is the reference. For example, if it holds 5 and the model
        /// returns 4, the field becomes 4 and EvrakDegisti fires. If the model returns 0, the
        /// message is shown and 5 stays.
        /// </summary>
        public void OncekiEvrak()
        {
            try
            {
                var sonuc = mdl.OncekiEvrakNo(Utilities.Oturum.o, STOKHAREKETEVRAKTIP, STOKHAREKETCINS, txtseri.Text, Tools.Tamsayi(txtsira.Text));
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                int EvrakSira = Tools.Tamsayi(sonuc.Sonuc);
                if (EvrakSira == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "İlk Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                txtsira.Text = EvrakSira.ToString();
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
        /// Mirror of OncekiEvrak going forward from the current sequence; a 0 result leaves the
        /// field unchanged and shows the message.
        /// </summary>
        public void SonrakiEvrak()
        {
            try
            {
                var sonuc = mdl.SonrakiEvrakNo(Utilities.Oturum.o, STOKHAREKETEVRAKTIP, STOKHAREKETCINS, txtseri.Text, Tools.Tamsayi(txtsira.Text));
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                int EvrakSira = Tools.Tamsayi(sonuc.Sonuc);
                if (EvrakSira == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Son Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                txtsira.Text = EvrakSira.ToString();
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
        public void DepoFocus()
        {
            txtdepono.Focus();
        }

        /// <summary>
        /// Toggles all six editors together; EvrakTemizle calls it with true before setting the
        /// series and sequence states again.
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
        /// Reads four parameters for MenuNo and the session user, in this order: series value,
        /// whether the series may be changed (0 locks it), default depot, and whether the depot may
        /// be changed (0 locks it). Any exception is swallowed, so a failing read leaves it and
        /// every later setting as it was.
        /// </summary>
        public void SetParameters()
        {
            try
            {
                Parametre p = this.p.ParametreOku(Utilities.Oturum.o, MenuNo, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.STOKHAREKETSERIDEGERI);

                txtseri.Text = Tools.getstring(p.sonuc);

                p = this.p.ParametreOku(Utilities.Oturum.o, MenuNo, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.EVRAKSERIDEGISTIR);
                if (Tools.Tamsayi(p.sonuc) == 0) { txtseri.Enabled = false; } else { txtseri.Enabled = true; }



                p = this.p.ParametreOku(Utilities.Oturum.o, MenuNo, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.SIPSTOKILKDEPO);
                // Only a positive value is applied: "3" puts 3 in the depot field, while "0" or
                // empty keeps the current text.
                if (Tools.Tamsayi(p.sonuc) > 0) { txtdepono.Text = Tools.getstring(p.sonuc); }

                p = this.p.ParametreOku(Utilities.Oturum.o, MenuNo, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.SIPSTOKILKDEPOOTOERISM);
                if (Tools.Tamsayi(p.sonuc) == 0) { txtdepono.Enabled = false; } else { txtdepono.Enabled = true; }

            }
            catch (Exception)
            {
            }



        }

        /// <summary>
        /// Marking Tab as an input key keeps focus in place so txtsira_KeyDown receives it;
        /// Shift+Tab is not marked and still moves focus backward.
        /// </summary>
        private void txtsira_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !e.Shift)
            {
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Raised after a depot number passes the DepoAdi check, whether typed or picked.
        /// </summary>
        public event EventHandler GridBolumuneGec;
        public event EventHandler txtdeponoChanged;
        public DateTime ReferansTarih { get; set; }
        public event EventHandler EvrakDegisti;
        public event EventHandler EvrakTarihiChanged;
        /// <summary>
        /// Forwards each date change to EvrakTarihiChanged with this control as sender.
        /// </summary>
        private void dttarih_DateTimeChanged(object sender, EventArgs e)
        {
            EvrakTarihiChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Forwards every text change, including ones made in code by EvrakTemizle, SetParameters,
        /// EvrakBilgileriniYerlestir or the depot picker, with this control as sender.
        /// </summary>
        private void txtdepono_TextChanged(object sender, EventArgs e)
        {
            if(txtdeponoChanged!=null)
                txtdeponoChanged?.Invoke(this, e);
        }
    }

}
