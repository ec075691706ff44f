/*
 * Lets the user define, save, print and bulk-import barcode records for stock items. Text fields,
 * combo boxes and lookup dialogs fill a mdl_137_stokkarti.BarkodEvrak, which is handed to
 * mdl.BarkodKaydet together with the Update flag. Each lookup sends a model call whose
 * DefaultReturn carries a Basarili flag and a JSON Sonuc. Sonuc is deserialized into a DataTable
 * or record that feeds an F10 picker or the fields directly. Enter-key handlers resolve typed
 * codes, and the stock-code handler also rebuilds the unit list that the save step reads by index.
 * Printing and label design both take a DataSet from mdl.Yazdir before handing it to
 * PrintFunctions.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.STOKLAR;
using WelmeVia.MIKRO.Ortak;
using BririLix.SharedForms;
using BririLix.Sistem.PrintOptions;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.StokYonetimi.Kartlar;
using TeldaRia;

namespace BririLix.StokYonetimi.Kartlar
{
    public partial class frmBarkodEkle : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Blank form. All four lookup models and the stock-card model are built here, so every
        /// handler can use them without null checks.
        /// </summary>
        public frmBarkodEkle()
        {
            // InitializeComponent must run first, because the model setup and the other
            // constructors write into controls it creates.
            InitializeComponent();
            mdlstoklar = new STOKLAR_MDL();
            mdlbar = new BARKOD_TANIMLARI_MDL();
            mdlpartilot = new PARTILOT_MDL();
            mdlserino = new STOK_SERINO_TANIMLARI_MDL();
            // The stock-card model is bound to the current session object. Saving, printing and
            // the print-profile lookup all go through this instance.
            mdl = new ZallaNix.StokYonetimi.Kartlar.mdl_137_stokkarti(Utilities.Oturum.o, Utilities.Oturum.o.session);
        }

        /// <summary>
        /// Opens the form pre-filled for one stock code and resolves it right away, as if the user
        /// had typed the code and pressed Enter.
        /// </summary>
        public frmBarkodEkle(string Stokkodu)
        {
            InitializeComponent();
            mdlstoklar = new STOKLAR_MDL();
            mdlbar = new BARKOD_TANIMLARI_MDL();
            mdlpartilot = new PARTILOT_MDL();
            mdlserino = new STOK_SERINO_TANIMLARI_MDL();
            mdl = new ZallaNix.StokYonetimi.Kartlar.mdl_137_stokkarti(Utilities.Oturum.o, Utilities.Oturum.o.session);
            btnStokkodu.Text = Tools.getstring(Stokkodu);
            // Calls the Enter handler directly with a null sender, which it never reads. This
            // fills the stock name and rebuilds the unit list before the form is shown.
            btnStokkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Opens the form from existing barcode rows. Only the first element of the list is read,
        /// so the list must hold at least one row. _Update picks insert or update mode for the
        /// later save.
        /// </summary>
        public frmBarkodEkle(List<BARKODLAR> _dsbarkodlar, bool _Update)
        {
            InitializeComponent();
            mdlstoklar = new STOKLAR_MDL();
            mdlbar = new BARKOD_TANIMLARI_MDL();
            mdlpartilot = new PARTILOT_MDL();
            mdlserino = new STOK_SERINO_TANIMLARI_MDL();
            mdl = new ZallaNix.StokYonetimi.Kartlar.mdl_137_stokkarti(Utilities.Oturum.o, Utilities.Oturum.o.session);
            dsbarkodlar = _dsbarkodlar;
            btnStokkodu.Text = Tools.getstring(dsbarkodlar.FirstOrDefault().Stokkodu);
            // Resolves the stock code before cmbBirim.Text is assigned. Resolving clears and
            // refills the unit items and selects index 0, so doing it later would overwrite the
            // unit taken from the record.
            btnStokkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
            btnPartiKodu.Text = Tools.getstring(dsbarkodlar.FirstOrDefault().partikodu);
            btnLotno.Text = Tools.getstring(dsbarkodlar.FirstOrDefault().lotno);
            cmbBirim.Text = Tools.getstring(dsbarkodlar.FirstOrDefault().Birim);
            BarkodTipi.Text = Tools.getstring(dsbarkodlar.FirstOrDefault().BarkodTipi);
            barbaglantipi.Text = Tools.getstring(dsbarkodlar.FirstOrDefault().barbaglantipi);
            Barkod.Text = Tools.getstring(dsbarkodlar.FirstOrDefault().Barkodu);
            btnSeriNo.Text = Tools.getstring(dsbarkodlar.FirstOrDefault().Serino);
            chcMaster.Checked = Tools.getbool(dsbarkodlar.FirstOrDefault().MasterBarkod);
            // Kept until the Ekle button passes it to BarkodKaydet. After a successful save the
            // fields are cleared, but the flag keeps its value for any further saves made in this
            // form.
            Update = _Update;
        }

        /// <summary>
        /// Used by every handler for the same sequence: disable the form, call MesajGoster, then
        /// re-enable the form.
        /// </summary>
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// Set only by the list constructor. Nothing in this class reads it after the constructor
        /// copies values into the fields.
        /// </summary>
        public List<BARKODLAR> dsbarkodlar;
        STOKLAR_MDL mdlstoklar;
        PARTILOT_MDL mdlpartilot;
        STOK_SERINO_TANIMLARI_MDL mdlserino;
        BARKOD_TANIMLARI_MDL mdlbar;
        /// <summary>
        /// Stock-card model shared by saving, printing, label design and the print-profile lookup.
        /// </summary>
        ZallaNix.StokYonetimi.Kartlar.mdl_137_stokkarti mdl;
        /// <summary>
        /// Replaced with a fresh list each time the barcode lookup button on Barkod is used. Its
        /// contents are also handed to the F10 picker.
        /// </summary>
        public List<BARKODLAR> _Barkodlar;
        /// <summary>
        /// Passed unchanged to every BarkodKaydet call from the Ekle button. The clipboard import
        /// always passes false instead.
        /// </summary>
        bool Update = false;


        #region Procedures

        /// <summary>
        /// Validates the stock code and the barcode, builds a BarkodEvrak from the fields, and
        /// saves it. On success the form is cleared for the next entry.
        /// </summary>
        private void btnBarkodEkle_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty stock code stops the save before any model call. Focus returns to the
                // stock code field. Whitespace-only text passes this check.
                if (btnStokkodu.Text == "")
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Stok Kodu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    btnStokkodu.Focus();
                    return;
                }
                if (Barkod.Text == "")
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Barkod Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    Barkod.Focus();
                    return;
                }
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                ZallaNix.StokYonetimi.Kartlar.mdl_137_stokkarti.BarkodEvrak evrak = new ZallaNix.StokYonetimi.Kartlar.mdl_137_stokkarti.BarkodEvrak();
                // Leading and trailing whitespace is removed from the barcode, party code and
                // stock code before they are sent.
                evrak.Barkodu = Barkod.Text.TrimEnd().TrimStart();
                evrak.PartiKodu = btnPartiKodu.Text.TrimEnd().TrimStart();
                evrak.Lot = Tools.Tamsayi(btnLotno.Text);
                evrak.Stok = btnStokkodu.Text.TrimEnd().TrimStart();
                // The link type and barcode type are sent as zero-based positions in the combo
                // lists. Those positions follow the order in which the Load handler adds the enum
                // items.
                evrak.BaglantiTipi = barbaglantipi.SelectedIndex;
                evrak.BarkodTipi = BarkodTipi.SelectedIndex;
                evrak.Master = Tools.getbool(this.chcMaster.Checked);
                // Adds one to the zero-based unit index. For example, the first listed unit is
                // sent as 1, and the third as 3, which matches the order the Enter handler adds
                // unit names.
                evrak.Birim = Tools.getbyte(Tools.getbyte(cmbBirim.SelectedIndex) + 1);
                // Update decides between insert and update. A failed result shows its Sonuc text,
                // and the fields stay filled so the user can correct them.
                var res = mdl.BarkodKaydet(evrak, Update);
                if (!res.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Called with null arguments, which the clear handler never reads, so the form is
                // empty for the next barcode.
                btnBarkodTemizle_Click(null, null);
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Empties the text fields and the unit list. Link type, barcode type and the Master check
        /// box keep their values. Because the unit items are removed, a new stock code must be
        /// resolved again before a unit can be chosen.
        /// </summary>
        private void btnBarkodTemizle_Click(object sender, EventArgs e)
        {
            Barkod.Text = "";
            btnPartiKodu.Text = "";
            btnLotno.Text = "";
            btnStokkodu.Text = "";
            btnStokAdi.Text = "";
            btnSeriNo.Text = "";
            cmbBirim.Properties.Items.Clear();
            cmbBirim.Text = "";
        }

        /// <summary>
        /// Loads the saved print profile as JSON. Both a report layout name and a printer name are
        /// required. The method returns a new profile, serialized into Sonuc, that always targets
        /// the printer.
        /// </summary>
        private TeldaRia.DefaultReturn GetPrintProfile()
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();
            try
            {
                res = mdl.GetPrintProfile();
                // A failed model call is returned unchanged, so the caller shows the model's own
                // message.
                if (!res.Basarili)
                {
                    return res;
                }
                var printprof = JsonConvert.DeserializeObject<TeldaRia.PrintProfile>(res.Sonuc);
                // A missing layout name is checked before a missing printer. When both are empty,
                // only the layout message is reported.
                if (string.IsNullOrEmpty(printprof.RepxFormName))
                {
                    res.Basarili = false;
                    res.Sonuc = "Form Tasarımı Bulunamadı!";
                    return res;
                }
                if (string.IsNullOrEmpty(printprof.PrinterName))
                {
                    res.Basarili = false;
                    res.Sonuc = "Yazdırılacak Yazıcı Ayarını Yapınız!";
                    return res;
                }
                // Only the form choice, print type, printer choice, printer name and layout name
                // are copied from the stored profile. The export option is forced to printer, the
                // file and print names are emptied, and the menu number comes from the form's Tag.
                var profile = new TeldaRia.PrintProfile
                {
                    exp = TeldaRia.enumarations.exportoptions.printer,
                    filename = string.Empty,
                    formsecme = printprof.formsecme,
                    menuno = TeldaRia.Tools.Tamsayi(Tag),
                    printname = string.Empty,
                    printtype = printprof.printtype,
                    printerSecimi = printprof.printerSecimi,
                    PrinterName = printprof.PrinterName,
                    RepxFormName = printprof.RepxFormName
                };
                res.Basarili = true;
                res.Sonuc = TeldaRia.Tools.tojson(profile);
            }
            catch (Exception ex)
            {
                // Any exception, including a failed JSON parse, is turned into a failed result
                // whose Sonuc holds the exception text.
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }
            return res;
        }

        /// <summary>
        /// Prints the label for the barcode in the Barkod field. The print data comes from
        /// mdl.Yazdir as a DataSet, and the printer settings come from GetPrintProfile.
        /// </summary>
        private void btnBarkodYazdır_Click(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn res = mdl.Yazdir(Barkod.Text);
                if (!res.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                Loading.Close();
                // Sonuc from Yazdir is expected to be a JSON-serialized DataSet that matches the
                // report layout named in the profile.
                var data = JsonConvert.DeserializeObject<System.Data.DataSet>(res.Sonuc);
                res = GetPrintProfile();
                if (!res.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // Reads back the JSON that GetPrintProfile built, so its fields hold the forced
                // printer export and the Tag menu number.
                var prof = JsonConvert.DeserializeObject<TeldaRia.PrintProfile>(res.Sonuc);
                PrintFunctions prn = new PrintFunctions();
                res = prn.FormYazdir(TeldaRia.Utilities.Oturum.o, prof, data, this, 1);
                // The form is cleared after FormYazdir returns, whatever result it reports.
                btnBarkodTemizle_Click(null, null);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Escape asks for confirmation, with No as the default button. Answering No returns false,
        /// so the key is not treated as handled. Every other key goes to the base class.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                DialogResult drs = DevExpress.XtraEditors.XtraMessageBox.Show("Ekrani Kapatmak İstediğinize Emin Misiniz!", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (drs == DialogResult.No)
                {
                    return false;
                }
                this.Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Fills the link-type and barcode-type combos from their enums and selects the first entry
        /// of each. Any exception is swallowed, which would leave the combos empty.
        /// </summary>
        private void frmBarkodEkle_Load(object sender, EventArgs e)
        {
            try
            {
                barbaglantipi.Properties.Items.AddEnum<TeldaRia.enumarations.Bar_BaglantiTipi>();
                BarkodTipi.Properties.Items.AddEnum<TeldaRia.enumarations.Bar_BarkodTipi>();
                barbaglantipi.SelectedIndex = 0;
                BarkodTipi.SelectedIndex = 0;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Searches stock codes using the current text as a hint and the form's Tag as the menu
        /// number. The results open in an F10 picker.
        /// </summary>
        private void btnStokkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var _res = mdlstoklar.StokKoduArama(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(this.Tag), btnStokkodu.Text, 0);
                if (!_res.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, _res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var DT = JsonConvert.DeserializeObject<System.Data.DataTable>(_res.Sonuc);
                F10 fr10 = new F10(DT, this.Size, this.Location);
                Loading.Close();
                fr10.ShowDialog();
                // When a row is chosen, column 0 fills the stock code and column 1 the name. The
                // Enter handler then runs so the unit list matches the new stock.
                if (fr10.selected)
                {
                    btnStokkodu.Text = Tools.getstring(fr10.GetValue(0));
                    btnStokAdi.Text = Tools.getstring(fr10.GetValue(1));
                    btnStokkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                fr10.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// On Enter, reads the stock card for the typed code, shows its name, and rebuilds the unit
        /// list. With an empty code the lookup is skipped, but focus still moves to the name field.
        /// </summary>
        private void btnStokkodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (!string.IsNullOrEmpty(btnStokkodu.Text))
                    {
                        var res = mdlstoklar.ReadData(TeldaRia.Utilities.Oturum.o, btnStokkodu.Text);
                        if (!res.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        var st = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.STOKLAR>(res.Sonuc);
                        btnStokAdi.Text = st.sto_isim;
                        // The first unit name is always added. A further unit is added only while
                        // the previous one was added and its name differs from the default
                        // placeholder. For example, if unit 2 is a real name and unit 3 still
                        // shows "3. Birim", the list holds two units and unit 4 is never checked.
                        cmbBirim.Properties.Items.Clear();
                        cmbBirim.Properties.Items.Add(st.sto_birim1_ad);
                        if (st.sto_birim2_ad != "2. Birim")
                        {
                            cmbBirim.Properties.Items.Add(st.sto_birim2_ad);
                            if (st.sto_birim3_ad != "3. Birim")
                            {
                                cmbBirim.Properties.Items.Add(st.sto_birim3_ad);
                                if (st.sto_birim4_ad != "4. Birim")
                                {
                                    cmbBirim.Properties.Items.Add(st.sto_birim4_ad);
                                }
                            }
                        }
                        // Selecting index 0 makes the first unit the default. The save step turns
                        // that into unit 1.
                        cmbBirim.SelectedIndex = 0;
                    }
                    btnStokAdi.Focus();
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Runs the same stock-code search as the stock-code button. Unlike that button, it does
        /// not rerun the Enter handler, so the unit list is not rebuilt after a pick.
        /// </summary>
        private void btnStokAdi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var _res = mdlstoklar.StokKoduArama(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(this.Tag), btnStokkodu.Text, 0);
                if (!_res.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, _res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var DT = JsonConvert.DeserializeObject<System.Data.DataTable>(_res.Sonuc);
                F10 fr10 = new F10(DT, this.Size, this.Location);
                Loading.Close();
                fr10.ShowDialog();
                if (fr10.selected)
                {
                    btnStokkodu.Text = Tools.getstring(fr10.GetValue(0));
                    btnStokAdi.Text = Tools.getstring(fr10.GetValue(1));
                }
                fr10.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// On Enter, looks up the card by the text in the stock-code field, not by the typed name.
        /// It writes back the code the card returns, then moves focus to the stock code.
        /// </summary>
        private void btnStokAdi_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (!string.IsNullOrEmpty(btnStokkodu.Text))
                    {
                        var res = mdlstoklar.ReadData(TeldaRia.Utilities.Oturum.o, btnStokkodu.Text);
                        if (!res.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        var st = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.STOKLAR>(res.Sonuc);
                        btnStokkodu.Text = st.sto_kod;
                    }
                    btnStokkodu.Focus();
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Searches parties for the current stock code, using the typed party code as a filter. A
        /// picked row fills both fields: column 0 is the party code and column 1 the lot number.
        /// </summary>
        private void btnPartiKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var _res = mdlpartilot.PartiKoduArama(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(this.Tag), btnStokkodu.Text, btnPartiKodu.Text);
                if (!_res.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, _res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var DT = JsonConvert.DeserializeObject<System.Data.DataTable>(_res.Sonuc);
                F10 fr10 = new F10(DT, this.Size, this.Location);
                Loading.Close();
                fr10.ShowDialog();
                if (fr10.selected)
                {
                    btnPartiKodu.Text = Tools.getstring(fr10.GetValue(0));
                    btnLotno.Text = Tools.getstring(fr10.GetValue(1));
                }
                fr10.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Runs exactly the same search and assignment as the party button, so both buttons leave
        /// the party and lot fields in the same state.
        /// </summary>
        private void btnLotno_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var _res = mdlpartilot.PartiKoduArama(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(this.Tag), btnStokkodu.Text, btnPartiKodu.Text);
                if (!_res.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, _res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var DT = JsonConvert.DeserializeObject<System.Data.DataTable>(_res.Sonuc);
                F10 fr10 = new F10(DT, this.Size, this.Location);
                Loading.Close();
                fr10.ShowDialog();
                if (fr10.selected)
                {
                    btnPartiKodu.Text = Tools.getstring(fr10.GetValue(0));
                    btnLotno.Text = Tools.getstring(fr10.GetValue(1));
                }
                fr10.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Asks the barcode model for a new EAN-13 value and overwrites whatever is in the Barkod
        /// field.
        /// </summary>
        private void btnBarkodVer_Click(object sender, EventArgs e)
        {
            Barkod.Text = Tools.getstring(mdlbar.Ean13BarkodVer("2", TeldaRia.Utilities.Oturum.o, true));
        }

        /// <summary>
        /// Enter, or Tab without Shift, looks up an existing barcode. It fills in the stock code,
        /// name, party, lot and serial from that record and its stock card. The unit, type combos
        /// and Master check box are not changed.
        /// </summary>
        private void Barkod_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && !e.Shift))
                {
                    // When this lookup fails, for example because the barcode has no record, its
                    // Sonuc text is shown and no field is changed.
                    var res = mdlbar.ReadData2(TeldaRia.Utilities.Oturum.o, Barkod.Text);
                    if (res.Basarili)
                    {
                        var barkodluk = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(res.Sonuc);
                        res = mdlstoklar.ReadData(TeldaRia.Utilities.Oturum.o, barkodluk.bar_stokkodu);
                        if (!res.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        var stok = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.STOKLAR>(res.Sonuc);
                        btnStokkodu.Text = stok.sto_kod;
                        btnStokAdi.Text = stok.sto_isim;
                        btnPartiKodu.Text = barkodluk.bar_partikodu;
                        // The lot number from the barcode record is turned into text, so a stored
                        // lot of 0 appears as "0".
                        btnLotno.Text = barkodluk.bar_lotno.ToString();
                        btnSeriNo.Text = barkodluk.bar_serino_veya_bagkodu;
                    }
                    else
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads the same print data as Yazdir and opens the layout designer for the menu number
        /// taken from Tag. No print profile is needed for this.
        /// </summary>
        private void btnTasarla_Click(object sender, EventArgs e)
        {
            try
            {
                TeldaRia.DefaultReturn ret = mdl.Yazdir(Barkod.Text);
                if (!ret.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var data = JsonConvert.DeserializeObject<System.Data.DataSet>(ret.Sonuc);
                PrintFunctions prn = new PrintFunctions();
                ret = prn.FormTasarla(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(this.Tag), "", data, this);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Searches serial numbers with the stock code as the hint. Column 0 of the picked row
        /// becomes the serial number.
        /// </summary>
        private void btnSeriNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                STOKARAMA stokarama = new STOKARAMA();
                stokarama.ipucu = btnStokkodu.Text;
                var _res = mdlserino.StokSeriNoArama(TeldaRia.Utilities.Oturum.o, stokarama);
                if (!_res.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, _res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var DT = JsonConvert.DeserializeObject<System.Data.DataTable>(_res.Sonuc);
                F10 fr10 = new F10(DT, this.Size, this.Location);
                Loading.Close();
                fr10.ShowDialog();
                if (fr10.selected)
                {
                    btnSeriNo.Text = Tools.getstring(fr10.GetValue(0));
                }
                fr10.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// On Enter, reads the serial record for the typed value and writes back the serial number
        /// it returns. Focus then moves to Barkod whether or not a value was typed.
        /// </summary>
        private void btnSeriNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (!string.IsNullOrEmpty(btnSeriNo.Text))
                    {
                        TeldaRia.DefaultReturn ret = mdlserino.ReadData(TeldaRia.Utilities.Oturum.o, btnSeriNo.Text);
                        if (!ret.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        var st = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI>(ret.Sonuc);
                        btnSeriNo.Text = st.chz_serino;
                    }
                    Barkod.Focus();
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Lists the detailed barcodes of the current stock into _Barkodlar. The list is shown in
        /// an F10 picker built from it, and column 0 of the pick becomes the barcode.
        /// </summary>
        private void Barkod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var _res = mdlstoklar.StokBarkodListesiDetayli(TeldaRia.Utilities.Oturum.o, btnStokkodu.Text);
                if (!_res.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, _res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                _Barkodlar = new List<BARKODLAR>();
                _Barkodlar = JsonConvert.DeserializeObject<List<BARKODLAR>>(_res.Sonuc);
                F10 fr10 = new F10(_Barkodlar);
                Loading.Close();
                fr10.ShowDialog();
                if (fr10.selected)
                {
                    Barkod.Text = Tools.getstring(fr10.GetValue(0));
                }
                fr10.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the expected column layout, then reads tab-separated rows from the clipboard. Each
        /// row is saved as a new barcode in insert mode. Failures are reported per row, and the
        /// loop carries on to the next row.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            tl.MesajGoster(this.Text, "A:Barkod" + Environment.NewLine + "B:Stok Kodu", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The clipboard text goes through a MemoEdit only so that its Lines property can split
            // it into rows.
            DevExpress.XtraEditors.MemoEdit memoedit = new DevExpress.XtraEditors.MemoEdit();
            memoedit.Text = Clipboard.GetText();
            foreach (string line in memoedit.Lines)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                // A copied row such as "ABC123<tab>ST-01" gives the barcode "ABC123" and the stock
                // code "ST-01". A row without a tab throws at cells[1] and gets the invalid-data
                // message.
                string[] cells = line.Split('\t');
                try
                {
                    mdl_137_stokkarti.BarkodEvrak evrak = new mdl_137_stokkarti.BarkodEvrak();
                    evrak.Barkodu = Tools.getstring(cells[0].Trim());
                    // Imported rows get fixed values: no party code, lot 0, the first link type
                    // and the first barcode type, not a master barcode, and unit 1.
                    evrak.PartiKodu = string.Empty;
                    evrak.Lot = 0;
                    evrak.Stok = Tools.getstring(cells[1].Trim());
                    evrak.BaglantiTipi = 0;
                    evrak.BarkodTipi = 0;
                    evrak.Master = false;
                    evrak.Birim = 1;
                    // Always inserts, whatever the Update flag holds. A failed save shows its
                    // Sonuc text and the loop goes on to the next row.
                    var res = mdl.BarkodKaydet(evrak, false);
                    if (!res.Basarili)
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                    }
                }
                catch (Exception)
                {
                    tl.MesajGoster(this.Text, "Hatalı Veri.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Shown after the loop even when some rows failed. Each failure has already been
            // reported on its own.
            tl.MesajGoster(this.Text, "Aktarım Tamamlanmıştır.", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        #endregion
    }
}
