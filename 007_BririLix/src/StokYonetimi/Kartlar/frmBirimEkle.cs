/*
 * A dialog for adding or editing one numbered unit of measure of a stock card, working on a unit
 * list that the caller passes in. On load it fetches the unit names from the stock model as JSON
 * and binds them to the name picker, then either fills the fields from an existing entry (update
 * mode) or clears them. Choosing a unit number fixes some field values: unit 1 always has a
 * coefficient of 1, and units 2, 3, 4 and 6 get preset names. On save the inputs are validated in
 * order and written onto the list entry with the same unit number, and then the form closes.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeldaRia;
using ZallaNix.MIKRO.MDL;
using ReelClassLibrary.MIKRO.STOKLAR;
using ReelClassLibrary.ORTAK.ENUM;
using Newtonsoft.Json;

namespace BririLix.StokYonetimi.Kartlar
{
    public partial class frmBirimEkle : DevExpress.XtraEditors.XtraForm
    {
        STOKLAR_MDL mdlstoklar;
        /// <summary>
        /// Shared with the caller, which reads the saved values from this list after the dialog
        /// closes.
        /// </summary>
        public List<STOK_BIRIMLERI_DETAYLI> dsBirimler;
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// BirimNo is 1-based and stays -1 unless the caller supplies a number; BilgileriGetir
        /// ignores values of 0 or below.
        /// </summary>
        bool Update = false; int BirimNo = -1;

        public frmBirimEkle(List<STOK_BIRIMLERI_DETAYLI> _dsBirimler, int _birimNo, bool _Update)
        {
            InitializeComponent();
            mdlstoklar = new STOKLAR_MDL();
            dsBirimler = _dsBirimler;
            Update = _Update;
            BirimNo = _birimNo;
            // Fills the auto-barcode combo with the EvetHayir values, so its EditValue holds an
            // EvetHayir value or null.
            cmbOtomatikBarkod.Properties.AddEnum<EvetHayir>();
        }

        private void btnbirimekle_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in a fixed order and stop at the first failure, moving focus to the
                // field concerned. While each message shows, the form is disabled, and any open
                // loading overlay is closed first.
                if (cmbirimno.SelectedIndex < 0)
                {
                    SharedForms.Loading.Close(); Enabled = false;
                    tl.MesajGoster(Text, "Birim No Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true; cmbirimno.Focus(); return;
                }

                // Only EVET passes this check; a null value or HAYIR stops the save.
                if (cmbOtomatikBarkod.EditValue == null || (EvetHayir)cmbOtomatikBarkod.EditValue == EvetHayir.HAYIR)
                {
                    SharedForms.Loading.Close(); Enabled = false;
                    tl.MesajGoster(Text, "Otomatik Barkod Bilgisini Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true; cmbOtomatikBarkod.Focus(); return;
                }

                if (lookupBirimler.EditValue == null)
                {
                    SharedForms.Loading.Close(); Enabled = false;
                    tl.MesajGoster(Text, "Birim Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true; lookupBirimler.Focus(); return;
                }

                // A coefficient of 0, which is also the designer's starting value, counts as not
                // entered.
                if (clcKatSayi.EditValue.getdeci() == 0)
                {
                    SharedForms.Loading.Close(); Enabled = false;
                    tl.MesajGoster(Text, "Katsayı Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true; txtKatsayi.Focus(); return;
                }

                int birimno = 0;
                // Converts the zero-based combo index to the unit number, e.g. index 2 gives unit
                // 3.
                birimno = cmbirimno.SelectedIndex + 1;
                // Refuses a name that is already used by a different unit number. Reusing it on
                // the same number is allowed, so an edited unit can keep its own name.
                var x = dsBirimler.Find(X => X.birimadi == lookupBirimler.EditValue.getstring() && X.birimno != birimno);
                if (x != null)
                {
                    SharedForms.Loading.Close(); Enabled = false;
                    tl.MesajGoster(Text, "Seçmiş Olduğunuz Birime Ait Veri Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true; lookupBirimler.Focus(); return;
                }

                // Updates the list entry that already has this unit number rather than adding a
                // new one.
                var y = dsBirimler.Find(X => X.birimno == birimno);
                y.birimno = birimno;
                y.birimadi = lookupBirimler.EditValue.getstring();
                y.katsayi = clcKatSayi.Value.getdeci();
                y.agirlik = clcNetAgirlik.Value.getdeci();
                y.dara = clcDara.Value.getdeci();
                y.en = clcEn.Value.getdeci();
                y.boy = clcBoy.Value.getdeci();
                y.yukseklik = clcYukseklik.Value.getdeci();
                // Keeps the coefficient text from the calculator dialog next to the numeric value.
                y.katsayiString = txtKatsayi.Text;
                y.BarkodNo = txtbarkod.Text;
                y.OtomatikBarkod = (EvetHayir)cmbOtomatikBarkod.EditValue;

                Close();
            }
            catch (Exception ex)
            {
                Enabled = true; SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void Temizle()
        {
            // An index of -1 means no unit number is selected, which the save check rejects.
            cmbirimno.SelectedIndex = -1;
            lookupBirimler.EditValue = null;
            clcKatSayi.EditValue = null;
            txtKatsayi.Text = string.Empty;
            // The coefficient calculator stays disabled until a unit number is chosen;
            // cmbirimno_SelectedIndexChanged enables it for units 2 to 6.
            txtKatsayi.Enabled = false;
            clcNetAgirlik.EditValue = null;
            clcDara.EditValue = null;
            clcEn.EditValue = null;
            clcBoy.EditValue = null;
            clcYukseklik.EditValue = null;
            txtbarkod.Text = string.Empty;
            cmbOtomatikBarkod.EditValue = EvetHayir.HAYIR;

            cmbirimno.Focus();
        }

        void BilgileriGetir()
        {
            // Runs only for a positive unit number whose list entry has a non-empty name;
            // otherwise the fields keep their designer defaults.
            if (BirimNo > 0 && dsBirimler.Count > 0)
            {
                var y = dsBirimler.Find(x => x.birimno == BirimNo && x.birimadi.getstring().Length > 0);

                if (y != null)
                {
                    // Setting the index raises cmbirimno_SelectedIndexChanged, which clears the
                    // name and coefficient. The stored values are assigned after that handler, so
                    // they are the ones shown. The unit number is then locked.
                    cmbirimno.SelectedIndex = BirimNo - 1; cmbirimno.Enabled = false;
                    lookupBirimler.EditValue = y.birimadi;
                    clcKatSayi.EditValue = y.katsayi;
                    clcNetAgirlik.EditValue = y.agirlik;
                    clcDara.EditValue = y.dara;
                    clcEn.EditValue = y.en;
                    clcBoy.EditValue = y.boy;
                    clcYukseklik.EditValue = y.yukseklik;
                    txtKatsayi.Text = y.katsayiString;
                    txtbarkod.Text = y.BarkodNo;
                    cmbOtomatikBarkod.EditValue = y.OtomatikBarkod;
                }
            }
        }

        private void frmBirimEkle_Load(object sender, EventArgs e)
        {
            try
            {
                // On failure the message from the result is shown and the picker stays unbound;
                // the fields are neither filled nor cleared.
                var sonuc = mdlstoklar.StokBirimListesi(Utilities.Oturum.o);

                if (!sonuc.Basarili)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;  return;
                }

                var birimler = JsonConvert.DeserializeObject<List<STOK_BIRIMLERI>>(sonuc.Sonuc);

                lookupBirimler.Properties.DataSource = birimler;
                // The name is both value and display member, so EditValue is the plain unit name
                // string. That is what the duplicate check, the presets and BilgileriGetir compare
                // and assign.
                lookupBirimler.Properties.ValueMember = "birimadi";
                lookupBirimler.Properties.DisplayMember = "birimadi";
                lookupBirimler.Properties.PopulateViewColumns();
                lookupBirimler.Properties.View.OptionsView.ShowAutoFilterRow = true;
                lookupBirimler.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                // These columns must exist in the deserialized rows; the popup shows only the name
                // column.
                lookupBirimler.Properties.View.Columns["birimno"].VisibleIndex = -1;
                lookupBirimler.Properties.View.Columns["katsayi"].VisibleIndex = -1;
                lookupBirimler.Properties.View.Columns["birimadi"].Caption = "Birim Adı";

                if (Update)
                    BilgileriGetir();
                else
                    Temizle();
            }
            catch (Exception)
            {

            }
        }

        private void btnbirimtemizle_Click(object sender, EventArgs e)
        {
            Temizle();
        }

        public void cmbirimno_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every change of unit number re-enables the name picker and clears the name before
            // the presets below apply.
            lookupBirimler.Enabled = true;
            lookupBirimler.EditValue = null;

            // Unit 1 (index 0) has a fixed coefficient of 1 and no calculator. Every other unit
            // starts with an empty, editable coefficient.
            if (cmbirimno.SelectedIndex == 0)
            {
                clcKatSayi.EditValue = 1; clcKatSayi.Enabled = false;
                txtKatsayi.Text = string.Empty; txtKatsayi.Enabled = false;
            }
            else
            {
                clcKatSayi.EditValue = null; clcKatSayi.Enabled = true;
                txtKatsayi.Text = string.Empty; txtKatsayi.Enabled = true;
            }

            // Units 2, 3, 4 and 6 get a fixed, locked name; for example, choosing "3" (index 2)
            // sets KARTON. Unit 5 (index 4) keeps the name picker free.
            if (cmbirimno.SelectedIndex == 1)
            {
                lookupBirimler.EditValue = "KOLİ"; lookupBirimler.Enabled = false;
            }
            else if (cmbirimno.SelectedIndex == 2)
            {
                lookupBirimler.EditValue = "KARTON"; lookupBirimler.Enabled = false;
            }
            else if (cmbirimno.SelectedIndex == 3)
            {
                lookupBirimler.EditValue = "PALET"; lookupBirimler.Enabled = false;
            }
            else if (cmbirimno.SelectedIndex == 5)
            {
                lookupBirimler.EditValue = "BOX"; lookupBirimler.Enabled = false;
            }
        }

        private void txtKatsayi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Opens the coefficient calculator, which the designer also binds to F10.
                string birim1 = string.Empty; decimal katsayi = 0;

                // The calculator relates the chosen unit to unit 1, so unit 1 must already have a
                // name in the shared list.
                var x = dsBirimler.Find(X => X.birimno == 1);

                if (x != null) birim1 = x.birimadi.getstring();

                if (string.IsNullOrEmpty(birim1))
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "1. Birime Ait Bilgileri Doldurunuz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                if (string.IsNullOrEmpty(lookupBirimler.EditValue.getstring()))
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Birim Adını Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    lookupBirimler.Focus();
                    return;
                }

                katsayi = clcKatSayi.Value;

                using (frmBirimHesapla frm = new frmBirimHesapla(birim1, lookupBirimler.EditValue.getstring()))
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    // Passes in the current coefficient; after ShowDialog returns, the
                    // calculator's text and numeric results overwrite both coefficient fields.
                    frm.Katsayi = katsayi;
                    frm.ShowDialog();
                    txtKatsayi.Text = frm.KatsayiString;
                    clcKatSayi.EditValue = frm.Katsayi;
                }
            }         
            catch (Exception)
            {
                
            }
        }

        private void cmbOtomatikBarkod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When barcodes are generated automatically (EVET), the manual barcode box is
            // disabled; any other value makes it editable again.
            if ((EvetHayir)cmbOtomatikBarkod.EditValue == EvetHayir.EVET)
                txtbarkod.Enabled = false;
            else
                txtbarkod.Enabled = true;
        }
    }
}
