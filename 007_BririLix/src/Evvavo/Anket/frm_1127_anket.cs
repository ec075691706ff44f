/*
 * Edits a survey and its questions. The survey's Guid lives in the hidden lblid label, with
 * Guid.Empty meaning an unsaved survey. Its questions live in dssorular, which is bound to the
 * grid. txtanketadi's search button fetches the survey list through mdl, lets the user pick one in
 * an F10 dialog, then loads that survey's detail into the fields and grid. Questions are added,
 * copied or edited through frm_1127_sorudetay dialogs and held only in memory until btnkaydet
 * sends the whole survey to mdl.Kaydet. btnyeni resets the form, and after each change to
 * dssorular, RefreshData must run so the grid shows it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using TeldaRia;
using ZallaNix.Evvavo.Anket;
using System;
using System.Collections.Generic;
using System.Linq;
using ReelClassLibrary.Evvavo.Anket;
using BririLix.UserControl;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevExpress.Images;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace BririLix.Evvavo.Anket
{
    public partial class frm_1127_anket : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Helper whose MesajGoster shows every message box on this form.
        /// </summary>
        private Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Working list of the current survey's questions and the grid's data source. btnyeni and
        /// the survey lookup replace it with a new list object, so the grid must be rebound through
        /// RefreshData afterwards.
        /// </summary>
        private List<REEL_ANKET_SORULARI> dssorular;
        /// <summary>
        /// All server calls go through this model. Each returns a DefaultReturn whose Basarili flag
        /// tells success. On failure Sonuc holds the message to show, and on success the list and
        /// detail calls carry JSON in Sonuc.
        /// </summary>
        private mdl_1127_anket mdl;

        public frm_1127_anket()
        {
            // Must run first, since every control used below is created here.
            InitializeComponent();
            this.mdl = new mdl_1127_anket(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            this.dssorular = new List<REEL_ANKET_SORULARI>();
            // Binding the empty list before PopulateColumns makes the grid create one column per
            // REEL_ANKET_SORULARI property, so the button columns added below come after them.
            gridcontrolsorular.DataSource = dssorular;
            gridviewsorular.PopulateColumns();

            // "btnedit" matches no data field, so the column is unbound. With the text editor
            // hidden, each cell shows only the edit glyph, and a click acts on whichever row is
            // focused.
            RepositoryItemButtonEdit btnedit = new RepositoryItemButtonEdit();
            btnedit.ButtonClick += this.Btnedit_ButtonClick;
            btnedit.TextEditStyle = TextEditStyles.HideTextEditor;
            btnedit.Buttons[0].Kind = ButtonPredefines.Glyph;
            btnedit.Buttons[0].ImageOptions.Image = ImageResourceCache.Default.GetImage("grayscaleimages/edit/edit_16x16.png");
            GridColumn columnbtnedit = gridviewsorular.Columns.AddVisible("btnedit", "Düzenle");
            columnbtnedit.ColumnEdit = btnedit;
            columnbtnedit.Width = 15;


            // Same unbound-button pattern as the edit column, wired to the row delete handler.
            RepositoryItemButtonEdit btnsil = new RepositoryItemButtonEdit();
            btnsil.ButtonClick += this.Btnsil_ButtonClick;
            btnsil.TextEditStyle = TextEditStyles.HideTextEditor;
            btnsil.Buttons[0].Kind = ButtonPredefines.Glyph;
            btnsil.Buttons[0].ImageOptions.Image = ImageResourceCache.Default.GetImage("grayscaleimages/actions/delete_16x16.png");
            GridColumn columnbtnsil = gridviewsorular.Columns.AddVisible("btnsil", "Sil");
            columnbtnsil.ColumnEdit = btnsil;
            columnbtnsil.Width = 15;
        }



        /// <summary>
        /// Opens the detail dialog on the focused question. Only if the dialog reports sorueklendi
        /// are its values copied back field by field onto the matching list entry. That entry stays
        /// where it is in dssorular, so question order is unchanged.
        /// </summary>
        private void Btnedit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            REEL_ANKET_SORULARI secilmedatarow = (REEL_ANKET_SORULARI)gridviewsorular.GetFocusedRow();
            var frm = new frm_1127_sorudetay(secilmedatarow);
            frm.ShowDialog();
            if (frm.sorueklendi)
            {
                REEL_ANKET_SORULARI soruduzenlenen = dssorular.Find(x => x == secilmedatarow);
                soruduzenlenen.soru_anketguid = frm.sorudetay.soru_anketguid;
                soruduzenlenen.soru_baslik = frm.sorudetay.soru_baslik;
                soruduzenlenen.soru_dosyaeki = frm.sorudetay.soru_dosyaeki;
                soruduzenlenen.soru_dosyayolu = frm.sorudetay.soru_dosyayolu;
                soruduzenlenen.soru_guid = frm.sorudetay.soru_guid;
                soruduzenlenen.soru_no = frm.sorudetay.soru_no;
                soruduzenlenen.soru_senecekler = frm.sorudetay.soru_senecekler;
                soruduzenlenen.soru_tipi = frm.sorudetay.soru_tipi;
                // Rebinding makes the grid show the copied values.
                RefreshData();
            }
        }

        /// <summary>
        /// A question whose soru_guid is Guid.Empty was never saved, so it is only dropped locally.
        /// A saved question is first deleted on the server through SoruSil, and on failure the grid
        /// and list are left untouched.
        /// </summary>
        private void Btnsil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                REEL_ANKET_SORULARI secilmedatarow = (REEL_ANKET_SORULARI)gridviewsorular.GetFocusedRow();
                if (secilmedatarow.soru_guid == Guid.Empty)
                {
                    gridviewsorular.DeleteRow(gridviewsorular.FocusedRowHandle);
                }
                else
                {
                    DefaultReturn dresult = this.mdl.SoruSil(secilmedatarow.soru_guid);
                    if (!dresult.Basarili)
                    {
                        BririLix.SharedForms.Loading.Close();
                        // Disabling the form while the message box is open, then enabling it
                        // again, is the pattern every message on this form follows.
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, dresult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    gridviewsorular.DeleteRow(gridviewsorular.FocusedRowHandle);
                }
                dssorular.Remove(secilmedatarow);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// List&lt;T&gt; raises no change notifications, so the grid does not see items added or a
        /// list replaced. Clearing and resetting DataSource forces it to rebind, and BestFitColumns
        /// then resizes the columns to the new contents.
        /// </summary>
        private void RefreshData()
        {
            //Refresh Binding
            gridcontrolsorular.DataSource = null;
            gridcontrolsorular.DataSource = dssorular;
            gridviewsorular.BestFitColumns();
        }

        /// <summary>
        /// Builds a blank single-choice question numbered after the current rows, for example 4
        /// when the grid shows 3. Guid.Empty marks it unsaved, which the row delete handler relies
        /// on. It joins dssorular only if the dialog reports sorueklendi.
        /// </summary>
        private void btnsoruekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            REEL_ANKET_SORULARI soru = new REEL_ANKET_SORULARI();
            soru.soru_no = gridviewsorular.RowCount + 1;
            soru.soru_guid = Guid.Empty;
            soru.soru_baslik = string.Empty;
            soru.soru_tipi = ReelClassLibrary.Evvavo.ENUM.ANKET_SORUTIPI.TekliSecim;
            soru.soru_dosyaeki = false;
            soru.soru_dosyayolu = string.Empty;
            soru.soru_senecekler = new List<REEL_ANKET_SECENEKLERI>();
            var frm = new frm_1127_sorudetay(soru);
            frm.ShowDialog();
            if (frm.sorueklendi)
            {
                this.dssorular.Add(frm.sorudetay);
                RefreshData();
            }
        }

        /// <summary>
        /// Checks in order that the name, the title and at least one question are present. The
        /// first missing one shows a message, takes focus and returns before any server call.
        /// Otherwise it builds a REEL_ANKETLER from the fields and dssorular, saves it through
        /// mdl.Kaydet and, on success, resets the form for a new survey.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtanketadi.Text))
                {
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Anket Adını Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    txtanketadi.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtbaslik.Text))
                {
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Anket Başlık Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    txtbaslik.Focus();
                    return;
                }

                if (this.dssorular.Count == 0)
                {
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Ankete Ait Soruları Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    txtbaslik.Focus();
                    return;
                }
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                REEL_ANKETLER kaydedilicek = new REEL_ANKETLER();
                // lblid always holds a Guid string, set by btnyeni or by the lookup, so for a new
                // survey this is Guid.Empty.
                kaydedilicek.anket_guid = new Guid(lblid.Text);
                kaydedilicek.anket_adi = txtanketadi.Text;
                kaydedilicek.anket_baslik = txtbaslik.Text;
                // Only the date parts are kept, so the time of day is dropped.
                kaydedilicek.anket_baslangic = dtbaslangic.DateTime.Date;
                kaydedilicek.anket_bitis = dtbitis.DateTime.Date;
                kaydedilicek.anket_aktif = switchaktif.IsOn;
                // The lock switch shows "Açık" when on, so IsOn true is stored as anket_kilitli
                // false. The lookup applies the same inversion when loading.
                kaydedilicek.anket_kilitli = !switchkilitli.IsOn;
                kaydedilicek.anket_sorular = this.dssorular;
                DefaultReturn kaydetsonuc = this.mdl.Kaydet(kaydedilicek);
                if (!kaydetsonuc.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, kaydetsonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clears the form after a successful save, exactly as the Yeni button does.
                this.btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = true;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the survey list and loads the chosen survey. The list JSON becomes a DataTable for
        /// the F10 dialog. If a row is selected, its first column is taken as the survey Guid and
        /// passed to AnketDetay, whose JSON fills the fields and replaces dssorular.
        /// </summary>
        private void txtanketadi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                DefaultReturn dr = this.mdl.AnketListesi();
                if (!dr.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                var frm = new F10(dt, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected == true)
                {
                    // The first column of the chosen row is read as the survey's Guid and kept in
                    // lblid for later save, delete and assignment calls.
                    lblid.Text = Tools.getstring(frm.GetValue(0));
                    dr = this.mdl.AnketDetay(new Guid(lblid.Text));
                    if (!dr.Basarili)
                    {
                        BririLix.SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    REEL_ANKETLER anket = JsonConvert.DeserializeObject<REEL_ANKETLER>(dr.Sonuc);
                    txtanketadi.Text = anket.anket_adi;
                    txtbaslik.Text = anket.anket_baslik;
                    dtbaslangic.EditValue = anket.anket_baslangic;
                    dtbitis.EditValue = anket.anket_bitis;
                    switchaktif.IsOn = anket.anket_aktif;
                    // Inverted for the same reason as on save: switch on means not locked.
                    switchkilitli.IsOn = !anket.anket_kilitli;
                    dssorular = new List<REEL_ANKET_SORULARI>();
                    // The list from the detail JSON becomes the new data source, and RefreshData
                    // rebinds the grid to it.
                    dssorular = anket.anket_sorular;
                    RefreshData();
                }
                // Reached whether or not a survey was chosen, so the form is re-enabled in both
                // cases.
                frm.Dispose();
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts the form in the new-survey state and puts the cursor in the name field.
        /// </summary>
        private void frm_1127_anket_Load(object sender, EventArgs e)
        {
            btnyeni_ItemClick(null, null);

            txtanketadi.Select();
        }

        /// <summary>
        /// Resets the form to an unsaved survey. lblid becomes Guid.Empty, both dates become today
        /// and the question list is replaced by an empty one, which the grid sees once RefreshData
        /// rebinds it.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtanketadi.Text = string.Empty;
            lblid.Text = Guid.Empty.ToString();
            txtbaslik.Text = string.Empty;
            dtbaslangic.DateTime = DateTime.Now.Date;
            dtbitis.DateTime = DateTime.Now.Date;
            switchaktif.IsOn = true;
            dssorular = new List<REEL_ANKET_SORULARI>();
            RefreshData();
        }

        /// <summary>
        /// Does nothing for an unsaved survey. Otherwise it deletes the loaded survey on the server
        /// through AnketSil and, on success, resets the form.
        /// </summary>
        private void btnsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (new Guid(lblid.Text) == Guid.Empty)
                {
                    return;
                }
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                DefaultReturn dr = this.mdl.AnketSil(new Guid(lblid.Text));
                if (!dr.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Silindi!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = true;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts a new question from the focused one, keeping only its type and options. A
        /// negative row handle means no row is focused, so the user is warned instead. The copy
        /// gets Guid.Empty, an empty title and no attachment, and it joins the list only if the
        /// detail dialog reports sorueklendi.
        /// </summary>
        private void btnkopyala_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridviewsorular.FocusedRowHandle < 0)
                {
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Kopyalanacak Soruyu Seçiiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var kopyalancak = (REEL_ANKET_SORULARI)gridviewsorular.GetFocusedRow();


                REEL_ANKET_SORULARI soru = new REEL_ANKET_SORULARI();
                soru.soru_no = gridviewsorular.RowCount + 1;
                soru.soru_guid = Guid.Empty;
                soru.soru_baslik = string.Empty;
                soru.soru_tipi = kopyalancak.soru_tipi;
                soru.soru_dosyaeki = false;
                soru.soru_dosyayolu = string.Empty;
                soru.soru_senecekler = new List<REEL_ANKET_SECENEKLERI>();

                // Options are copied in option_sirano order, so options numbered 2 then 1 are
                // added as 1 then 2. Each copy keeps its number and title, gets Guid.Empty so it
                // counts as new, and has its value reset to zero.
                foreach (var seceneginiz in kopyalancak.soru_senecekler.OrderBy(x => x.option_sirano))
                {
                    REEL_ANKET_SECENEKLERI secenegiyeni = new REEL_ANKET_SECENEKLERI();
                    secenegiyeni.option_sirano = seceneginiz.option_sirano;
                    secenegiyeni.option_guid = Guid.Empty;
                    secenegiyeni.option_baslik = seceneginiz.option_baslik;
                    secenegiyeni.option_deger = decimal.Zero;
                    soru.soru_senecekler.Add(secenegiyeni);
                }


                var frm = new frm_1127_sorudetay(soru);
                frm.ShowDialog();
                if (frm.sorueklendi)
                {
                    this.dssorular.Add(frm.sorudetay);
                    RefreshData();
                }

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Assignment to user groups needs a saved survey, so an unsaved one only shows a warning.
        /// Otherwise the distribution form opens with this survey's Guid.
        /// </summary>
        private void btnusergroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (new Guid(lblid.Text) == Guid.Empty)
            {
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Kayıtlı Anketi Kullanıcılara Atayabilirsiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Enabled = true;
                return;
            }

            var frm = new frm_1127_dagitim(new Guid(lblid.Text));
            frm.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            frm.ShowDialog();
        }

        /// <summary>
        /// The bulk results form also needs a saved survey's Guid and gets the same warning when
        /// there is none.
        /// </summary>
        private void btntoplusonuc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (new Guid(lblid.Text) == Guid.Empty)
            {
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Kayıtlı Anketin Toplu Sonuçlarını Görebilirsiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Enabled = true;
                return;
            }

            var frm = new frm_1127_toplusonuc(new Guid(lblid.Text));
            frm.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            frm.ShowDialog();
        }
    }
}
