/*
 * Edits one database definition record. The constructor fills the ERP integration, alternative
 * currency and currency calculation lookups from JSON lists and adjusts the ribbon to the session.
 * The user loads a record by typing its code and pressing Enter or leaving the box, or by choosing
 * it from the F10 picker; each path ends in txtveritabanikodu_KeyDown. Save checks the required
 * fields, builds a REEL_VERITABANLARI model and passes it to mdl.Kaydet. Delete sends only the
 * code to mdl.Sil. After either succeeds, the form is reset through btnyeni_ItemClick and Temizle.
 */
using Utilities = TeldaRia.Utilities;
using ZallaNix.Sistem.Kartlar;
using TeldaRia;
using BririLix.SharedForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using static ZallaNix.OrtakTanimlar.OrtakSiniflar;

namespace BririLix.Sistem.Kartlar
{
    public partial class frm_1_veritabanitanitim : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        Tools tl = new Tools();
        /// <summary>
        /// Only the constructor uses this, to fetch the three lookup lists.
        /// </summary>
        private ZallaNix.OrtakTanimlar.OrtakSiniflar mdlortak;
        /// <summary>
        /// Built from the current session; it provides the list, get, save and delete calls used
        /// below.
        /// </summary>
        private mdl_1_veritabanitanitim mdl;
        public frm_1_veritabanitanitim()
        {
            InitializeComponent();

            mdlortak = new ZallaNix.OrtakTanimlar.OrtakSiniflar();
            mdl = new mdl_1_veritabanitanitim(Utilities.Oturum.o, Utilities.Oturum.o.session);

            // Each list arrives as a JSON string in Sonuc. If a call fails, that lookup keeps no
            // data source, so nothing can be chosen and save stops at the matching check.
            var sonuc = mdlortak.KurHesapSekilleriniGetir();
            if (sonuc.Basarili)
            {
                lookupkurhesapsekli.Properties.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ZallaNix.OrtakTanimlar.OrtakSiniflar.KurHesapSekilleri>>(sonuc.Sonuc);
                // The value members ("no", "erpversiyon", "no") must match what
                // txtveritabanikodu_KeyDown assigns to EditValue, or a loaded record shows no
                // selection.
                lookupkurhesapsekli.Properties.DisplayMember = "adi";
                lookupkurhesapsekli.Properties.ValueMember = "no";
            }
            sonuc = mdlortak.ERPVersiyonBilgileriniAl();
            if (sonuc.Basarili)
            {
                lookuperpentegrasyon.Properties.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ZallaNix.OrtakTanimlar.OrtakSiniflar.ERPVersiyonBilgileri>>(sonuc.Sonuc);
                lookuperpentegrasyon.Properties.DisplayMember = "caption";
                lookuperpentegrasyon.Properties.ValueMember = "erpversiyon";
            }
            sonuc = mdlortak.KurIsimleriniGetir();
            if (sonuc.Basarili)
            {
                lookupalternatifkur.Properties.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ZallaNix.OrtakTanimlar.OrtakSiniflar.KurIsimleri>>(sonuc.Sonuc);
                lookupalternatifkur.Properties.DisplayMember = "sembol";
                lookupalternatifkur.Properties.ValueMember = "no";
            }

            // The academic page is hidden only when the session's master database is PRIRILIA; in
            // every other case it is shown, overriding the designer's hidden default.
            if (TeldaRia.Tools.getstring(Utilities.Oturum.o.session.masterdb) == "PRIRILIA")
            {
                pageakademik.PageVisible = false;
            }
            else
            {
                pageakademik.PageVisible = true;
            }

            // The ellipsis buttons in the designer use F10 as their shortcut; turning off F10 for
            // the ribbon menu lets that key reach the editors.
            ribbon.Manager.UseF10KeyForMenu = false;
            if (Utilities.Oturum.o.session.program.tabformkullan) { ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013; }
            else { ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007; }


        }

        /// <summary>
        /// Opens the radial menu at the centre of the visible window. In tab mode the form sits
        /// inside a parent, so the parent's bounds are used. Example: a parent at (100,50) sized
        /// 800x600 puts the popup at (500,350).
        /// </summary>
        private void ribbon_ApplicationButtonClick(object sender, EventArgs e)
        {
            if (Utilities.Oturum.o.session.program.tabformkullan)
            {
                Point loc = this.Parent.Location;
                loc.Offset(this.Parent.Width / 2, this.Parent.Height / 2);
                radialmenu.ShowPopup(loc);
            }
            else
            {
                Point loc = this.Location;
                loc.Offset(this.Width / 2, this.Height / 2);
                radialmenu.ShowPopup(loc);
            }
        }

        /// <summary>
        /// Lists matching databases for the typed code, starting from an empty list when the box is
        /// empty, and shows them in a modal picker. The Loading overlay is closed on every path
        /// before a dialog appears.
        /// </summary>
        private void txtveritabanikodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                var sonuc = mdl.VeritabaniListesi(txtveritabanikodu.Text);
                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    // The form is disabled while the message box is open and enabled again
                    // afterwards; every handler below uses the same pattern.
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);

                // The picker receives the form's size and location, so it can place itself over
                // this form.
                UserControl.F10 f10 = new UserControl.F10(dt, this.Size, this.Location);

                Loading.Close();
                this.Enabled = false;
                f10.ShowDialog();
                // Column 0 of the picked row becomes the code, and a synthetic Enter then loads
                // the full record into the other fields.
                if (f10.selected) { txtveritabanikodu.Text = TeldaRia.Tools.getstring(f10.GetValue(0)); txtveritabanikodu_KeyDown(null, new KeyEventArgs(Keys.Enter)); }
                f10.Dispose();
                this.Enabled = true;

            }
            catch (Exception EX) { this.Enabled = true; Loading.Close(); tl.MesajGoster(this.Text, EX.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Returns every field to an empty or zero state. It also re-enables the code box, which
        /// the record loader disables, so a new code can be entered.
        /// </summary>
        private void Temizle()
        {
            txtveritabanikodu.Text = "";
            txtveritabaniadi.Text = "";
            lookuperpentegrasyon.EditValue = null;
            txterpsirketkodu.Text = "";
            spinfirmano.EditValue = 0;
            spinerpsubeno.EditValue = 0;
            lookupalternatifkur.EditValue = null;
            lookupkurhesapsekli.EditValue = null;
            txtakademikyil.Text = "";
            txtsubekodu.Text = "";
            txtsmsbasligi.Text = "";
            txtsmskullaniciadi.Text = "";
            txtsmspass.Text = "";
            txtveritabanikodu.Enabled = true;
            txtveritabanikodu.Select();
        }

        /// <summary>
        /// Used as the reset step after a successful save or delete, which call it with null
        /// arguments; only the radial menu and Temizle are touched, so nulls cause no problem.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialmenu.HidePopup();
            Temizle();

        }

        /// <summary>
        /// Columns are rebuilt from the data source on each opening and the "no" key is then
        /// hidden. The popup is at least as wide as the editor.
        /// </summary>
        private void lookupkurhesapsekli_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lk = sender as DevExpress.XtraEditors.LookUpEdit;
            lk.Properties.PopulateColumns();
            lk.Properties.Columns["no"].Visible = false;
            lookupkurhesapsekli.Properties.PopupFormMinSize = lookupkurhesapsekli.Size;
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure shows a warning, focuses that control
        /// and returns: database code, ERP company code, ERP integration, alternative currency,
        /// then currency calculation method. GetSelectedDataRow returns the bound list item, so the
        /// casts give the full objects rather than just the values.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {


                radialmenu.HidePopup();

                if (string.IsNullOrEmpty(txtveritabanikodu.Text)) { this.Enabled = false; tl.MesajGoster(this.Text, "Veritabanı Kodunu Belirtiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true; txtveritabanikodu.Focus(); return; }
                if (string.IsNullOrEmpty(txterpsirketkodu.Text)) { this.Enabled = false; tl.MesajGoster(this.Text, "ERP Şirket Kodunu Belirtiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true; txterpsirketkodu.Focus(); return; }

                ERPVersiyonBilgileri erpversiyonbilgi = (ERPVersiyonBilgileri )lookuperpentegrasyon.GetSelectedDataRow();
                if (erpversiyonbilgi == null) { this.Enabled = false; tl.MesajGoster(this.Text, "ERP Entegrasyonu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true; lookuperpentegrasyon.Focus(); return; }

                ZallaNix.OrtakTanimlar.OrtakSiniflar.KurIsimleri kurgenel = (ZallaNix.OrtakTanimlar.OrtakSiniflar.KurIsimleri)lookupalternatifkur.GetSelectedDataRow();
                if (kurgenel == null) { this.Enabled = false; tl.MesajGoster(this.Text, "Alternatif Kuru Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true; lookupalternatifkur.Focus(); return; }

                ZallaNix.OrtakTanimlar.OrtakSiniflar.KurHesapSekilleri kurhesapsekli = (ZallaNix.OrtakTanimlar.OrtakSiniflar.KurHesapSekilleri)lookupkurhesapsekli.GetSelectedDataRow();

                if (kurhesapsekli == null) { this.Enabled = false; tl.MesajGoster(this.Text, "Kur Hesaplama Şeklini Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true; lookupkurhesapsekli.Focus(); return; }

                // In tab mode the overlay covers the parent window instead of this form.
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else { Loading.Show(this.Size, this.Location); }

                mdl_1_veritabanitanitim.REEL_VERITABANLARI model = new mdl_1_veritabanitanitim.REEL_VERITABANLARI();
                model.db_akademikyil = txtakademikyil.Text;
                model.db_alternatifdoviz = TeldaRia.Tools.Tamsayi(kurgenel.no);
                // The ERP database name is the integration's dbname, an underscore and the typed
                // company code; for example "ABC" and "01" give "ABC_01". The loader recovers the
                // code from this string.
                model.db_erpdbname = TeldaRia.Tools.getstring(erpversiyonbilgi.dbname) + "_" + txterpsirketkodu.Text;
                model.db_erpfirmano = TeldaRia.Tools.Tamsayi(spinfirmano.Value);
                model.db_erpmasterdbname = TeldaRia.Tools.getstring(erpversiyonbilgi.dbname);
                model.db_erpsubeno = TeldaRia.Tools.Tamsayi(spinerpsubeno.Value);
                model.db_erpversiyon= TeldaRia.Tools.Tamsayi(erpversiyonbilgi.erpversiyon);
                model.db_isim = txtveritabaniadi.Text;
                model.db_kod = txtveritabanikodu.Text;
                model.db_kurhesapsekli = TeldaRia.Tools.Tamsayi(kurhesapsekli.no);
                // The master database comes from the session, not from the form.
                model.db_master = TeldaRia.Tools.getstring(Utilities.Oturum.o.session.masterdb);
                model.db_smspassword= txtsmspass.Text;
                model.db_smstitle= txtsmsbasligi.Text;
                model.db_smsuser= txtsmskullaniciadi.Text;
                model.db_subekodu= txtsubekodu.Text;
               
                // Kaydet reports failure through Basarili and a message in Sonuc. The catch below
                // also covers exceptions thrown here, re-enabling the form and closing the
                // overlay.
                var sonuc = mdl.Kaydet(model);

                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnyeni_ItemClick(null, null);
            }
            catch (Exception EX) { this.Enabled = true; Loading.Close(); tl.MesajGoster(this.Text, EX.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Only db_kod is set on the model, so the record to delete is identified by the code in
        /// the box alone.
        /// </summary>
        private void btnsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialmenu.HidePopup();

            try
            {


                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else { Loading.Show(this.Size, this.Location); }


                mdl_1_veritabanitanitim.REEL_VERITABANLARI model = new mdl_1_veritabanitanitim.REEL_VERITABANLARI();
                model.db_kod = txtveritabanikodu.Text;

                var sonuc = mdl.Sil(model);

                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Silindi!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnyeni_ItemClick(null, null);
            }
            catch (Exception EX) { this.Enabled = true; Loading.Close(); tl.MesajGoster(this.Text, EX.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Runs on a real Enter key and is also called directly by the picker and by Leave, with a
        /// null sender. If VeritabaniGetir fails, the fields are left unchanged. Any exception,
        /// such as one during parsing, is ignored.
        /// </summary>
        private void txtveritabanikodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    var sonuc = mdl.VeritabaniGetir(txtveritabanikodu.Text);
                    if (sonuc.Basarili)
                    {
                        mdl_1_veritabanitanitim.REEL_VERITABANLARI model = Newtonsoft.Json.JsonConvert.DeserializeObject<mdl_1_veritabanitanitim.REEL_VERITABANLARI>(sonuc.Sonuc);

                        txtveritabanikodu.Text = TeldaRia.Tools.getstring(model.db_kod);
                        txtveritabaniadi.Text = TeldaRia.Tools.getstring(model.db_isim);
                        // The stored integer is cast to ErpVersions before it is assigned; the
                        // lookup compares it with each row's erpversiyon value.
                        lookuperpentegrasyon.EditValue = (TeldaRia.enumarations.ErpVersions)TeldaRia.Tools.Tamsayi(model.db_erpversiyon);
                        // Everything after the first 12 characters is taken as the company code.
                        // With a saved value of "ABCDEFGHIJK_001", this yields "001". A shorter
                        // string throws, and the empty catch absorbs it.
                        txterpsirketkodu.Text = model.db_erpdbname.Substring(12);
                        spinfirmano.EditValue = TeldaRia.Tools.Tamsayi(model.db_erpfirmano);
                        spinerpsubeno.EditValue = TeldaRia.Tools.Tamsayi(model.db_erpsubeno);
                        lookupalternatifkur.EditValue = TeldaRia.Tools.Tamsayi(model.db_alternatifdoviz);
                        lookupkurhesapsekli.EditValue = TeldaRia.Tools.Tamsayi(model.db_kurhesapsekli);
                        txtsubekodu.Text = TeldaRia.Tools.getstring(model.db_subekodu);
                        txtakademikyil.Text = TeldaRia.Tools.getstring(model.db_akademikyil);
                        txtsmsbasligi.Text = TeldaRia.Tools.getstring(model.db_smstitle);
                        txtsmskullaniciadi.Text = TeldaRia.Tools.getstring(model.db_smsuser);
                        txtsmspass.Text = TeldaRia.Tools.getstring(model.db_smspassword);
                        // A loaded record's code is locked so that saving writes back to the same
                        // code; Temizle unlocks it.
                        txtveritabanikodu.Enabled = false;
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// The dbname, erptype and erpversiyon columns are hidden after the columns are rebuilt.
        /// </summary>
        private void lookuperpentegrasyon_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lk = sender as DevExpress.XtraEditors.LookUpEdit;
            lk.Properties.PopulateColumns();
            lk.Properties.Columns["erptype"].Visible = false;
            lk.Properties.Columns["dbname"].Visible = false;
            lk.Properties.Columns["erpversiyon"].Visible = false;
            lookuperpentegrasyon.Properties.PopupFormMinSize = lookuperpentegrasyon.Size;
        }

        /// <summary>
        /// The name and number columns are hidden. The editor itself displays sembol, as set in the
        /// constructor.
        /// </summary>
        private void lookupalternatifkur_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lk = sender as DevExpress.XtraEditors.LookUpEdit;
            lk.Properties.PopulateColumns();
            lk.Properties.Columns["adi"].Visible = false;
            lk.Properties.Columns["no"].Visible = false;
            lookupalternatifkur.Properties.PopupFormMinSize = lookupalternatifkur.Size;
        }

        /// <summary>
        /// Leaving the box acts like pressing Enter, so the record is looked up each time focus
        /// leaves. An unknown code leaves the other fields as they are.
        /// </summary>
        private void txtveritabanikodu_Leave(object sender, EventArgs e)
        {
            txtveritabanikodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Requires an ERP integration to be chosen first; without one, it warns and moves focus to
        /// that lookup.
        /// </summary>
        private void txterpsirketkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ZallaNix.OrtakTanimlar.OrtakSiniflar.ERPVersiyonBilgileri erpversiyonbilgi = (ZallaNix.OrtakTanimlar.OrtakSiniflar.ERPVersiyonBilgileri)lookuperpentegrasyon.GetSelectedDataRow();
            if (erpversiyonbilgi == null) { this.Enabled = false; tl.MesajGoster(this.Text, "ERP Entegrasyonu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true; lookuperpentegrasyon.Focus(); return; }
        }

        /// <summary>
        /// Temizle already selects the code box; selecting it again here keeps the focus there once
        /// the form is shown.
        /// </summary>
        private void frm_1_veritabanitanitim_Load(object sender, EventArgs e)
        {
            Temizle();
            txtveritabanikodu.Select();
        }

        private async void btnclose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Sends a GET through the shared ApiHelper.ApiClient and turns a success response body
        /// into a Test object. Any other status throws an exception carrying the reason phrase. The
        /// using block releases the response on both paths.
        /// </summary>
        public async Task<Test> GetAll()
        {
            string url = "http://localhost:21862/api/permissiontypes/getall";

            using (HttpResponseMessage response = await ApiHelper.ApiClient.GetAsync(url))
            {
                if (response.IsSuccessStatusCode)
                {
                    string responseData = await response.Content.ReadAsStringAsync();
                    Test model = Newtonsoft.Json.JsonConvert.DeserializeObject<Test>(responseData);
                    return model;
                }
                else
                {
                    throw new Exception(response.ReasonPhrase);
                }
            }
        } 

        /// <summary>
        /// Target for GetAll's JSON, which maps only the Id field.
        /// </summary>
        public class Test
        {
            public int Id { get; set; }
        } 
    }
}
