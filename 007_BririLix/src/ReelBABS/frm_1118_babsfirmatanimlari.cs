/*
 * Edits a firm record and adds a user to a firm, with DevExpress editors on two tabs. The
 * constructor fills the three lookup editors from JSON returned by OrtakSiniflar calls, and Load
 * clears the form through the new-record handler. The firm-title button opens an F10 picker over a
 * firm list. It stores the chosen row's first column in the status-bar label lblguid, and
 * FirmaBilgileriGetir then loads that firm into the editors. Both save paths read lblguid back as
 * a GUID: firm save sends Guid.Empty after a reset or the loaded firm's GUID, and user save links
 * the new user to that firm. Every call result is read through Basarili, and Sonuc holds either
 * the message to show or the JSON payload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using ReelClassLibrary.BABS;
using ReelClassLibrary.Sistem.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using static TeldaRia.enumarations;
using static ZallaNix.OrtakTanimlar.OrtakSiniflar;
using mdlbabs = ZallaNix.ReelBABS;
using odk = ReelClassLibrary;
using Oturum = TeldaRia.Utilities.Oturum;

namespace BririLix.ReelBABS
{
    public partial class frm_1118_babsfirmatanimlari : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Created in the constructor from the current session; every firm list, load and save call
        /// below goes through this instance.
        /// </summary>
        private mdlbabs.mdl_1118_babsfirmatanimlari mdl;
        /// <summary>
        /// Used only in the constructor, to fetch the lists behind the three lookup editors.
        /// </summary>
        OrtakSiniflar mdlortak;
        private Sistem.Tools tl = new Sistem.Tools();
        public frm_1118_babsfirmatanimlari()
        {
            InitializeComponent();

            mdl = new mdlbabs.mdl_1118_babsfirmatanimlari(Oturum.o, Oturum.o.session);
            mdlortak = new OrtakSiniflar();

            // The designer binds F10 to the buttons on txtfirmaunvan and txterpsirketkodu; with
            // this off, the key reaches those editors instead of opening the ribbon menu.
            ribbon.Manager.UseF10KeyForMenu = false;
            // Each lookup gets a DataSource only when its call reports Basarili. Otherwise it
            // stays empty and shows its "Seçiniz.." text, so the matching GetSelectedDataRow check
            // in btnkaydet_ItemClick stops the save.
            var lookupkur = mdlortak.KurHesapSekilleriniGetir();
            if (lookupkur.Basarili)
            {
                lookupkurhesapsekli.Properties.DataSource = JsonConvert.DeserializeObject<List<KurHesapSekilleri>>(lookupkur.Sonuc);
                // These member names must match property names on KurHesapSekilleri. A value later
                // put in EditValue selects a row only if it equals some row's no.
                lookupkurhesapsekli.Properties.DisplayMember = "adi";
                lookupkurhesapsekli.Properties.ValueMember = "no";
            }

            var erpentegrasyon = mdlortak.ERPVersiyonBilgileriniAl();
            if (erpentegrasyon.Basarili)
            {
                lookuperpentegrasyon.Properties.DataSource = JsonConvert.DeserializeObject<List<OrtakSiniflar.ERPVersiyonBilgileri>>(erpentegrasyon.Sonuc);
                lookuperpentegrasyon.Properties.DisplayMember = "caption";
                // FirmaBilgileriGetir assigns EditValue from the stored ERP version, and a row is
                // selected only when that value equals a row's erpversiyon.
                lookuperpentegrasyon.Properties.ValueMember = "erpversiyon";
            }

            var kurlar = mdlortak.KurIsimleriniGetir();
            if (kurlar.Basarili)
            {
                lookupalternatifkur.Properties.DataSource = JsonConvert.DeserializeObject<List<KurIsimleri>>(kurlar.Sonuc);
                lookupalternatifkur.Properties.DisplayMember = "sembol";
                lookupalternatifkur.Properties.ValueMember = "no";
            }

            // The session setting picks the ribbon style: Office2013 when tabformkullan is set,
            // Office2007 otherwise.
            if (Oturum.o.session.program.tabformkullan)
            {
                ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            }
            else
            {
                ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007;
            }
        }

        private void btnkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The checks run in a fixed order: VKN, title, ERP company code, then the three
                // lookups. The first that fails returns before the Loading form is shown, so these
                // exits need no Loading.Close.
                if (string.IsNullOrEmpty(txtvkn.Text))
                {
                    // The form stays disabled while the message is open and is re-enabled after
                    // it, then focus moves to the field that failed.
                    Enabled = false;
                    tl.MesajGoster(Text, "Vergi Kimlik No Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtvkn.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtfirmaunvan.Text))
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Firma Ünvanı Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtfirmaunvan.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txterpsirketkodu.Text))
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "ERP Şirket Kodunu Belirtiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txterpsirketkodu.Focus();
                    return;
                }

                // GetSelectedDataRow returns the list item behind the current EditValue, or null
                // when nothing is chosen or the value matches no row. The cast relies on
                // DataSource being the list built in the constructor.
                var rowerp = (ERPVersiyonBilgileri)lookuperpentegrasyon.GetSelectedDataRow();
                if (rowerp == null)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "ERP Entegrasyonu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    lookuperpentegrasyon.Focus();
                    return;
                }

                var rowalternatifkur = (KurIsimleri)lookupalternatifkur.GetSelectedDataRow();
                if (rowalternatifkur == null)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Alternatif Kuru Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    lookupalternatifkur.Focus();
                    return;
                }

                var rowkurhesapsekli = (KurHesapSekilleri)lookupkurhesapsekli.GetSelectedDataRow();
                if (rowkurhesapsekli == null)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Kur Hesaplama Şeklini Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    lookupkurhesapsekli.Focus();
                    return;
                }

                // Shown only after validation passes; the failure, success and exception paths
                // below each close it.
                SharedForms.Loading.Show(Oturum.o, this);
                // The guid comes from lblguid. The master DB name is the ERP row's dbname, and the
                // ERP DB name appends "_" and the company code, e.g. dbname "ABC" with code "01"
                // gives "ABC_01". The expiry date keeps only the date part. The spin values and
                // the two lookup rows are converted with Tools.Tamsayi.
                var firma_ = new FIRMALAR()
                {
                    firma_guid = Tools.getguid(lblguid.Caption),
                    firma_vkn = txtvkn.Text,
                    firma_unvan = txtfirmaunvan.Text,
                    firma_adres = memoadres.Text,
                    firma_il = txtil.Text,
                    firma_ilce = txtilce.Text,
                    firma_telno = txttelno.Text,
                    firma_faxno = txtfaxno.Text,
                    firma_entegrasyontipi = ENTEGRASYONTIPI.API,
                    firma_apipath = txtapipath.Text,
                    firma_skt = dtskt.DateTime.Date,
                    firma_pasif = chkpasif.Checked,
                    firma_bilgimesaji = memomesaj.Text,
                    firma_ayarlar = new AYARLAR()
                    {
                        mailayarlar = new MAIL_AYAR_BILGILERI(),
                    },
                    firma_erpmasterdbname = Tools.getstring(rowerp.dbname),
                    firma_erpdbname = Tools.getstring(rowerp.dbname) + "_" + txterpsirketkodu.Text,
                    firma_erpfirmano = Tools.Tamsayi(spinfirmano.Value),
                    firma_erpsubeno = Tools.Tamsayi(spinerpsubeno.Value),
                    firma_alternatifdoviz = Tools.Tamsayi(rowalternatifkur.no),
                    firma_kurhesapsekli = Tools.Tamsayi(rowkurhesapsekli.no),
                    firma_erpversiyon = Tools.Tamsayi(rowerp.erpversiyon)
                };

                // Built from the mail fields and then put in place of the empty
                // MAIL_AYAR_BILGILERI created in the initializer above. The port is the spin value
                // as an integer, 587 by default.
                var mailsettings = new MAIL_AYAR_BILGILERI()
                {
                    mailpostasunucusu = txtpostasunucusu.Text,
                    mailuser = txtmailuser.Text,
                    mailpassword = txtmailpassword.Text,
                    mailport = Tools.Tamsayi(spinmailport.Value),
                    mailssl = chkssl.Checked
                };
                firma_.firma_ayarlar.mailayarlar = mailsettings;

                // On failure, Sonuc is shown as a warning and the typed values stay for
                // correction. On success the form is reset through btnyeni_ItemClick, which
                // ignores its sender and event arguments, so nulls are passed.
                var sonuc = mdl.FirmaKaydet(firma_);
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                // Whichever step threw, the form is re-enabled and Loading is closed before the
                // full exception text is shown.
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the firm tab for a new record. lblguid becomes the Guid.Empty string, so the next
        /// save carries an empty guid. Only the fields listed here change: the three lookups, the
        /// two ERP spins, the ERP company code and the user tab keep their values.
        /// </summary>
        private void btnyeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            lblguid.Caption = Guid.Empty.ToString();
            txtvkn.Text = "";
            txtfirmaunvan.Text = "";
            memoadres.Text = "";
            txtil.Text = "";
            txtilce.Text = "";
            txttelno.Text = "";
            txtfaxno.Text = "";
            // The default expiry is Tools.AyinSonGunu applied to the current time, moved one year
            // ahead.
            dtskt.EditValue = Tools.AyinSonGunu(DateTime.Now).AddYears(1);
            chkpasif.Checked = false;
            memomesaj.Text = "";
            txtapipath.Text = "";
            cmbentegrasyontipi.SelectedIndex = -1;
            txtpostasunucusu.Text = "";
            txtmailuser.Text = "";
            txtmailpassword.Text = "";
            // Same default port the designer sets on this spin.
            spinmailport.EditValue = 587;
            chkssl.Checked = false;
            txtvkn.Focus();
        }

        /// <summary>
        /// Runs after the constructor has filled the lookups. Focus inside the reset does nothing
        /// while the form is not yet visible, so Select sets the starting control instead.
        /// </summary>
        private void frm_1118_babsfirmatanimlari_Load(object sender, EventArgs e)
        {
            btnyeni_ItemClick(null, null);
            txtvkn.Select();
            mdl.KullaniciTipleriLokal();
        }

        /// <summary>
        /// Lists firms filtered by the title text typed so far and opens them in the F10 picker
        /// sized to this form.
        /// </summary>
        private void txtfirmaunvan_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, this);
                var listesonuc = mdl.FirmaListesi(txtfirmaunvan.Text);
                if (!listesonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, listesonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                // Sonuc is JSON for a table; the picker is built over it with the form's size and
                // location.
                var dt = JsonConvert.DeserializeObject<DataTable>(listesonuc.Sonuc);
                var frm = new UserControl.F10(dt, this.Size, Location);
                // Loading is closed before ShowDialog so it is not left open while the modal
                // picker runs. The form stays disabled until the picker is disposed.
                SharedForms.Loading.Close();
                Enabled = false;
                frm.ShowDialog();

                // When a row was chosen, column 0 goes into lblguid as text; this label then
                // drives FirmaBilgileriGetir and any later save. The picker is disposed either
                // way.
                if (frm.selected)
                {
                    lblguid.Caption = Tools.getstring(frm.GetValue(0));
                    FirmaBilgileriGetir();
                }
                frm.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the firm whose GUID is in lblguid. If the call does not report Basarili, nothing
        /// on the form changes and no message is shown.
        /// </summary>
        void FirmaBilgileriGetir()
        {
            try
            {
                var firmasonuc = mdl.FirmaGetir(Tools.getguid(lblguid.Caption));
                if (firmasonuc.Basarili)
                {

                    var firma = JsonConvert.DeserializeObject<FIRMALAR>(firmasonuc.Sonuc);
                    txtvkn.Text = Tools.getstring(firma.firma_vkn);
                    txtfirmaunvan.Text = Tools.getstring(firma.firma_unvan);
                    memoadres.Text = Tools.getstring(firma.firma_adres);
                    txtil.Text = Tools.getstring(firma.firma_il);
                    txtilce.Text = Tools.getstring(firma.firma_ilce);
                    txttelno.Text = Tools.getstring(firma.firma_telno);
                    txtfaxno.Text = Tools.getstring(firma.firma_faxno);
                    lookuperpentegrasyon.EditValue = (ErpVersions)Tools.Tamsayi(firma.firma_erpversiyon);
                    // The first 12 characters are dropped to get back the company code that save
                    // appended after dbname and "_". For example, a stored "ABCDEFGHIJK_01"
                    // (11-character name plus underscore) gives "01".
                    txterpsirketkodu.Text = firma.firma_erpdbname.Substring(12);
                    spinfirmano.EditValue = Tools.Tamsayi(firma.firma_erpfirmano);
                    spinerpsubeno.EditValue = Tools.Tamsayi(firma.firma_erpsubeno);
                    lookupalternatifkur.EditValue = Tools.Tamsayi(firma.firma_alternatifdoviz);
                    lookupkurhesapsekli.EditValue = Tools.Tamsayi(firma.firma_kurhesapsekli);
                    // The integer value of firma_entegrasyontipi indexes the combo items in
                    // designer order: 0 is API, 1 is IMPORT.
                    cmbentegrasyontipi.SelectedIndex = Tools.Tamsayi(firma.firma_entegrasyontipi);
                    txtapipath.Text = Tools.getstring(firma.firma_apipath);
                    // Tools.getdate converts the stored value, and only its date part goes into
                    // the editor.
                    dtskt.EditValue = Tools.getdate(firma.firma_skt).Date;
                    chkpasif.Checked = Tools.getbool(firma.firma_pasif);
                    memomesaj.Text = Tools.getstring(firma.firma_bilgimesaji);



                }

            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// Builds a one-element user list for KullaniciKaydet. The guid is Guid.Empty, the ERP user
        /// number 1, the type 0 and the module name empty. There is one firm permission for the
        /// GUID in lblguid. No field is checked before the call.
        /// </summary>
        private void btnkullanicikaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, this);

                var kulliste = new List<odk.BABS.KULLANICILAR>();
                var kullanici = new odk.BABS.KULLANICILAR();
                kullanici.kullanici_email = txtemail.Text;
                kullanici.kullanici_sifre = txtsifre.Text;
                kullanici.kullanici_ad = txtad.Text;
                kullanici.kullanici_soyad = txtsoyad.Text;
                kullanici.kullanici_ceptel = txtceptel.Text;
                kullanici.kullanici_unvan = txtunvan.Text;
                kullanici.kullanici_pasif = chkuserpasif.Checked;
                kullanici.kullanici_guid = Guid.Empty;
                kullanici.kullanici_moduladi = "";
                kullanici.kullanici_erpuserno = 1;
                kullanici.kullanici_firmayetkileri = new List<odk.BABS.FIRMA_YETKILERI>()
                {
                    new odk.BABS.FIRMA_YETKILERI()
                    {
                        // This single permission entry is flagged as the user's opening firm.
                        user_acilisfirmasi = true,
                        user_firmaguid = Tools.getguid(lblguid.Caption)
                    }
                };
                kullanici.kullanici_tip = 0;
                kulliste.Add(kullanici);


                // Failure shows Sonuc as a warning and keeps the entered values; success shows a
                // confirmation.
                var usersonuc = mdl.KullaniciKaydet(kulliste);
                if (!usersonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, usersonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Resets through the same handler as firm save, so lblguid returns to Guid.Empty.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Passes the raw VKN text, which the designer limits to 11 characters, to VergiNo.
            var durum = mdl.VergiNo(txtvkn.Text);
        }
    }
}
