/*
 * Lets the user add a stock variant to, or edit one in, a list that the caller passes in and keeps
 * holding. On load it fills the unit lookup from the server, then either copies the entry whose
 * VaryantNo matches into the fields (update mode) or clears them. Size and colour are picked
 * through F10 lookup dialogs built from JSON tables, and the chosen code's number is kept in each
 * ButtonEdit's Tag until saving. Saving edits or appends an entry in dsVaryantlar itself, so the
 * caller sees the change after the form closes.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using ReelClassLibrary.MIKRO.STOKLAR;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.StokYonetimi.Kartlar
{
    public partial class frmVaryantEkle : XtraForm
    {
        /// <summary>
        /// Only the three-argument constructor creates this; the load handler and every lookup call
        /// use it.
        /// </summary>
        private STOKLAR_MDL mdlstoklar;
        /// <summary>
        /// The caller's list, changed in place rather than copied.
        /// </summary>
        public List<STOK_VARYANTLARI> dsVaryantlar;
        private Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Picks between editing an existing entry and appending a new one. Inside this class,
        /// this.Update reads this field, not the inherited Control method.
        /// </summary>
        private bool Update = false;
        private int VaryantNo = -1;

        public frmVaryantEkle()
        {
            InitializeComponent();
        }

        public frmVaryantEkle(List<STOK_VARYANTLARI> _dsVaryantlar, int _VaryantNo, bool _Update)
        {
            InitializeComponent();
            mdlstoklar = new STOKLAR_MDL();
            this.dsVaryantlar = _dsVaryantlar;
            this.Update = _Update;
            this.VaryantNo = _VaryantNo;
            // Fills the auto-barcode combo with the EvetHayir values, so its EditValue can be cast
            // back to EvetHayir.
            this.cmbOtomatikBarkod.Properties.AddEnum<EvetHayir>();
        }   

        private void btnBeden_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                // The form's own Tag, converted by Tools.Tamsayi, is passed with two empty
                // strings, so the caller must set Tag before a lookup.
                DefaultReturn fonksonuc = mdlstoklar.BedenKoduArama(Utilities.Oturum.o, Tools.Tamsayi(this.Tag), string.Empty, string.Empty);
                if (!fonksonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    // The form is disabled while the message box is up and enabled again
                    // afterwards.
                    base.Enabled = false;
                    tl.MesajGoster(this.Text, fonksonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    base.Enabled = true;
                    return;
                }
                // On success Sonuc carries a JSON table; on failure it carries the message shown
                // above.
                DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(fonksonuc.Sonuc);
                F10 stokf10 = new F10(dt, this.Size, this.Location);

                SharedForms.Loading.Close();

                stokf10.ShowDialog();
                if (stokf10.selected)
                {
                    // Column 0 is shown as the size text, and columns 1 and 0 are sent to
                    // StokBedenNo to get the number that is stored in Tag and read back on save.
                    btnBeden.Text = Tools.getstring(stokf10.GetValue(0));
                    btnBeden.Tag = mdlstoklar.StokBedenNo(Utilities.Oturum.o, Tools.getstring(stokf10.GetValue(1)), Tools.getstring(stokf10.GetValue(0)));
                }
                // The dialog is disposed whether or not a row was selected.
                stokf10.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                base.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                base.Enabled = true;
            }
        }
        private void btnRenk_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn fonksonuc = mdlstoklar.RenkKoduArama(Utilities.Oturum.o, Tools.Tamsayi(this.Tag), string.Empty, string.Empty);
                if (!fonksonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    base.Enabled = false;
                    tl.MesajGoster(this.Text, fonksonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    base.Enabled = true;
                    return;
                }
                DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(fonksonuc.Sonuc);
                F10 renkf10 = new F10(dt, this.Size, this.Location);

                SharedForms.Loading.Close();

                renkf10.ShowDialog();
                if (renkf10.selected)
                {
                    // Colour follows the same pattern as size: column 0 as text, the number from
                    // StokRenkNo kept in Tag.
                    btnRenk.Text = Tools.getstring(renkf10.GetValue(0));
                    btnRenk.Tag = mdlstoklar.StokRenkNo(Utilities.Oturum.o, Tools.getstring(renkf10.GetValue(1)), Tools.getstring(renkf10.GetValue(0)));
                }
                renkf10.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                base.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                base.Enabled = true;
            }
        }

        private void cmbOtomatikBarkod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs when Temizle sets the value to Hayir, which enables the barcode box again.
            if ((EvetHayir)cmbOtomatikBarkod.EditValue == EvetHayir.Evet)
            {
                txtbarkod.Enabled = false;
                List<string> dsBarkodlar = new List<string>();
                // Every barcode already in the list is sent to the generator along with the
                // request.
                dsBarkodlar.AddRange(dsVaryantlar.Select(x => x.BarkodNo));

                DefaultReturn fonksonuc = mdlstoklar.StokBarkodVerOtomatik(Utilities.Oturum.o, dsBarkodlar);
                if (!fonksonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    base.Enabled = false;
                    tl.MesajGoster(this.Text, fonksonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    base.Enabled = true;
                    return;
                }
                // On success the generated barcode is put in the box, which stays disabled.
                txtbarkod.Text = fonksonuc.Sonuc;
            }
            else
            {
                txtbarkod.Enabled = true;
            }
        }

        private void btnVaryantekle_Click(object sender, EventArgs e)
        {
            try
            {
                // A barcode is the only required field; size, colour and units may stay empty.
                if (txtbarkod.EditValue == null || txtbarkod.Text.ToString() == "")
                {
                    SharedForms.Loading.Close();
                    base.Enabled = false;
                    tl.MesajGoster(this.Text, "Barkod Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    base.Enabled = true;
                    txtbarkod.Focus();
                    return;
                }

                if (this.Update)
                {
                    // Find returns the first entry with this number. If none matches, updateble is
                    // null and the assignment below throws into the catch.
                    STOK_VARYANTLARI updateble = dsVaryantlar.Find(x => x.VaryantNo == VaryantNo);
                    updateble.Renk = btnRenk.Text;
                    updateble.RenkNo = Tools.Tamsayi(btnRenk.Tag);
                    updateble.BedenNo = Tools.Tamsayi(btnBeden.Tag);
                    updateble.Beden = Tools.getstring(btnBeden.Text);
                    updateble.BarkodNo = txtbarkod.Text;
                    updateble.birimadi = Tools.getstring(lookupBirimler.EditValue);
                    // The unit items are "1" to "6", so index 2 becomes 3; with nothing selected,
                    // -1 + 1 gives 0.
                    updateble.birimno = cmbirimno.SelectedIndex + 1;
                }
                else
                {
                    STOK_VARYANTLARI yeni = new STOK_VARYANTLARI();
                    // The new number is the count plus one, e.g. three entries give 4, whatever
                    // numbers the entries already hold.
                    yeni.VaryantNo = dsVaryantlar.Count() + 1;
                    yeni.Renk = btnRenk.Text;
                    yeni.RenkNo = Tools.Tamsayi(btnRenk.Tag);
                    yeni.BedenNo = Tools.Tamsayi(btnBeden.Tag);
                    yeni.Beden = Tools.getstring(btnBeden.Text);
                    yeni.BarkodNo = txtbarkod.Text;
                    yeni.birimno = cmbirimno.SelectedIndex + 1;
                    yeni.birimadi = Tools.getstring(lookupBirimler.EditValue);
                    dsVaryantlar.Add(yeni);
                }                
                // The form closes only after a successful save; after an error it stays open.
                base.Close();
            }
            catch (Exception ex)
            {
                base.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnVaryanttemizle_Click(object sender, EventArgs e)
        {
            Temizle();
        }

        private void BilgileriGetir()
        {
            if (VaryantNo > 0 && dsVaryantlar.Count > 0)
            {                
                // Only an entry with a non-empty colour or size is loaded, so an entry with both
                // empty leaves the fields blank.
                STOK_VARYANTLARI secilen = dsVaryantlar.Find(x => x.VaryantNo == VaryantNo && (Tools.getstring(x.Renk).Length > 0 || Tools.getstring(x.Beden).Length > 0));
                if (secilen != null)
                {
                    txtbarkod.Text = secilen.BarkodNo;
                    btnBeden.Text = secilen.Beden;
                    btnRenk.Text = secilen.Renk;
                    btnBeden.Tag = secilen.BedenNo;
                    btnRenk.Tag = secilen.RenkNo;
                    // The combo items are strings, so the number is converted to match one of
                    // them.
                    cmbirimno.SelectedItem = secilen.birimno.ToString();
                    lookupBirimler.Text = secilen.birimadi.ToString();
                }
            }             
        }

        public void Temizle()
        {
            btnBeden.Text = string.Empty;
            btnRenk.Text = string.Empty;
            // Empty-string Tags are what Tools.Tamsayi reads on save when nothing was picked.
            btnBeden.Tag = string.Empty;
            btnRenk.Tag = string.Empty;
            txtbarkod.Text = string.Empty;
            cmbOtomatikBarkod.EditValue = EvetHayir.Hayir;            
        }

        private void frmVaryantEkle_Load(object sender, EventArgs e)
        {
            // Runs before either branch below, so the unit lookup has its data before
            // BilgileriGetir sets its text.
            DefaultReturn fonksonuc = mdlstoklar.StokBirimListesi(Utilities.Oturum.o);
            if (!fonksonuc.Basarili)
            {                
                base.Enabled = false;
                tl.MesajGoster(this.Text, fonksonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                base.Enabled = true;
                return;
            }
            List<STOK_BIRIMLERI> dsBIRIMLER = Newtonsoft.Json.JsonConvert.DeserializeObject<List<STOK_BIRIMLERI>>(fonksonuc.Sonuc);
            lookupBirimler.Properties.DataSource = dsBIRIMLER;
            // Value and display are both the unit name, so EditValue is the name saved into
            // birimadi.
            lookupBirimler.Properties.ValueMember = "birimadi";
            lookupBirimler.Properties.DisplayMember = "birimadi";
            lookupBirimler.Properties.PopulateViewColumns();
            lookupBirimler.Properties.View.OptionsView.ShowAutoFilterRow = true;
            lookupBirimler.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            // The number and factor columns are hidden from the popup; both names must exist in
            // the STOK_BIRIMLERI data or the indexer fails.
            lookupBirimler.Properties.View.Columns["birimno"].VisibleIndex = -1;
            lookupBirimler.Properties.View.Columns["katsayi"].VisibleIndex = -1;

            lookupBirimler.Properties.View.Columns["birimadi"].Caption = "Birim Adı";

            // Update mode fills the fields from the chosen entry; otherwise they are cleared and
            // the auto-barcode combo is set to Hayir.
            if (this.Update)
                BilgileriGetir();
            else
                Temizle();
        }
    }
}
