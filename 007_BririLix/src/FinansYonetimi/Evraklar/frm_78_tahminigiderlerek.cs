/*
 * Lets the user edit one estimated expense entry. The constructor fills the combo boxes from the
 * model's enums. Load then either sets defaults for a new entry or fetches the record for
 * `_kayitId` and copies its fields into the controls. The lookup buttons and Enter keys query the
 * model and write the code and name fields back. Ekle packs every control into a single
 * `DataSource` and saves it through the model. The counter-currency amount is recomputed as amount
 * × rate whenever either editor changes, and all handlers share `mdl` and `_kayitId`.
 */
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using ReelClassLibrary.PririLia.Finans;
using ZallaNix.FinansYonetimi.Evraklar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BririLix.FinansYonetimi.Evraklar {
    public partial class frm_78_tahminigiderlerek : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Model created once in the constructor from the session object; every lookup, the load
        /// and the save go through this instance.
        /// </summary>
        mdl_78_tahminigiderler mdl;
        /// <summary>
        /// Id of the entry being edited. `Guid.Empty` makes Load fill defaults instead of fetching,
        /// Ekle writes it into `gdr_guid`, and Temizle resets it to `Guid.Empty`.
        /// </summary>
        Guid _kayitId;
        /// <summary>
        /// `InitializeComponent` must run first because it creates the controls. Every combo here
        /// takes its items from an enum, and later code casts `SelectedIndex` straight to that
        /// enum, so item position has to equal the enum's numeric value.
        /// </summary>
        public frm_78_tahminigiderlerek(Guid kayitId) {
            InitializeComponent();
            mdl = new mdl_78_tahminigiderler(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            cmbsatirdoviz.Properties.Items.Clear();
            cmbsatirdoviz.Properties.Items.AddEnum<mdl_78_tahminigiderler.Doviz>();
            cmbkarsidoviz.Properties.Items.Clear();
            cmbkarsidoviz.Properties.Items.AddEnum<mdl_78_tahminigiderler.Doviz>();
            cmbsatircins.Properties.Items.Clear();
            cmbsatircins.Properties.Items.AddEnum<mdl_78_tahminigiderler.Cins>();
            // Setting the index fires `cmbsatircins_SelectedIndexChanged`, which sets
            // `cmbsatirdoviz.SelectedIndex`. For that reason `cmbsatirdoviz` must already be
            // filled, which the lines above do first.
            cmbsatircins.SelectedIndex = 0;
            cmbsatirodemetur.Properties.Items.Clear();
            cmbsatirodemetur.Properties.Items.AddEnum<mdl_78_tahminigiderler.OdemeTuru>();
            _kayitId = kayitId;
        }
        /// <summary>
        /// Searches by the typed code for the selected cins. On failure the warning text from
        /// `ret.Sonuc` is shown. On success `Sonuc` is JSON for a table, which is shown in an F10
        /// picker; if a row is chosen, its column 0 becomes the code and column 1 the name.
        /// </summary>
        private void txtsatirkod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            try {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                DefaultReturn ret = mdl.KodArama((mdl_78_tahminigiderler.Cins)cmbsatircins.SelectedIndex, txtsatirkod.Text);
                if (!ret.Basarili) {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(ret.Sonuc);
                UserControl.F10 f10 = new UserControl.F10(dt, this.Size, this.Location);
                // The loading indicator is closed before the modal picker opens, and the form
                // stays disabled until the picker is disposed.
                SharedForms.Loading.Close();
                this.Enabled = false;
                f10.ShowDialog();
                if (f10.selected == true) {
                    txtsatirkod.Text = TeldaRia.Tools.getstring(f10.GetValue(0));
                    txtsatirisim.Text = TeldaRia.Tools.getstring(f10.GetValue(1));
                }
                f10.Dispose();
                this.Enabled = true;
            } catch (System.Exception ex) {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same flow as the code search, but the search text comes from the name box; a picked row
        /// still fills both code and name.
        /// </summary>
        private void txtsatirisim_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            try {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                DefaultReturn ret = mdl.KodArama((mdl_78_tahminigiderler.Cins)cmbsatircins.SelectedIndex, txtsatirisim.Text);
                if (!ret.Basarili) {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(ret.Sonuc);
                UserControl.F10 f10 = new UserControl.F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                f10.ShowDialog();
                if (f10.selected == true) {
                    txtsatirkod.Text = TeldaRia.Tools.getstring(f10.GetValue(0));
                    txtsatirisim.Text = TeldaRia.Tools.getstring(f10.GetValue(1));
                }
                f10.Dispose();
                this.Enabled = true;
            } catch (System.Exception ex) {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Stock search by the typed stock code, with no cins filter; a picked row fills stock code
        /// (column 0) and stock name (column 1).
        /// </summary>
        private void txtsatirstokkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            try {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                DefaultReturn ret = mdl.StokArama(txtsatirstokkodu.Text);
                if (!ret.Basarili) {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(ret.Sonuc);
                UserControl.F10 f10 = new UserControl.F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                f10.ShowDialog();
                if (f10.selected == true) {
                    txtsatirstokkodu.Text = TeldaRia.Tools.getstring(f10.GetValue(0));
                    txtsatirstokismi.Text = TeldaRia.Tools.getstring(f10.GetValue(1));
                }
                f10.Dispose();
                this.Enabled = true;
            } catch (System.Exception ex) {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Enter does a direct lookup without a picker: on success `Sonuc` is used as the stock
        /// name text itself, not parsed as JSON.
        /// </summary>
        private void txtsatirstokkodu_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                try {
                    DefaultReturn ret = mdl.StokGetir(txtsatirstokkodu.Text);
                    if (!ret.Basarili) {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    txtsatirstokismi.Text = ret.Sonuc;
                } catch (System.Exception ex) {
                    this.Enabled = true;
                    SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Stock search using the stock-name text; a picked row fills both stock fields as in the
        /// code-based search.
        /// </summary>
        private void txtsatirstokismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            try {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                DefaultReturn ret = mdl.StokArama(txtsatirstokismi.Text);
                if (!ret.Basarili) {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(ret.Sonuc);
                UserControl.F10 f10 = new UserControl.F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                f10.ShowDialog();
                if (f10.selected == true) {
                    txtsatirstokkodu.Text = TeldaRia.Tools.getstring(f10.GetValue(0));
                    txtsatirstokismi.Text = TeldaRia.Tools.getstring(f10.GetValue(1));
                }
                f10.Dispose();
                this.Enabled = true;
            } catch (System.Exception ex) {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Cins values 2, 3 and 4 set the currency to index 1 and move focus to the amount; any
        /// other value sets index 0 and focuses the code box. For example, choosing cins index 3
        /// leaves the currency at index 1 with the amount selected for typing.
        /// </summary>
        private void cmbsatircins_SelectedIndexChanged(object sender, EventArgs e) {
            mdl_78_tahminigiderler.Cins cins = (mdl_78_tahminigiderler.Cins)cmbsatircins.SelectedIndex;
            switch ((int)cins) {
                case 2:
                case 3:
                case 4:
                    cmbsatirdoviz.SelectedIndex = 1;
                    clcsatirtutar.Focus();
                    clcsatirtutar.SelectAll();
                    break;
                default:
                    cmbsatirdoviz.SelectedIndex = 0;
                    txtsatirkod.Focus();
                    break;
            }
        }
        /// <summary>
        /// Builds one record from the controls, wraps it in a list and calls `Kaydet`. On success
        /// only the loading indicator closes; the fields keep their values and the form stays open.
        /// </summary>
        private void btnekle_Click(object sender, EventArgs e) {
            try {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                mdl_78_tahminigiderler.DataSource ds = new mdl_78_tahminigiderler.DataSource();
                ds.gdr_guid = _kayitId;
                // `.Date` drops the time part, so only the calendar day is saved; the due date
                // below is handled the same way.
                ds.gdr_tarih = this.dtevraktarihi.DateTime.Date;
                ds.gdr_cins = (mdl_78_tahminigiderler.Cins)this.cmbsatircins.SelectedIndex;
                ds.gdr_kod = this.txtsatirkod.Text;
                ds.gdr_isim = this.txtsatirisim.Text;
                ds.gdr_stokod = this.txtsatirstokkodu.Text;
                ds.gdr_stoisim = this.txtsatirstokismi.Text;
                ds.gdr_odemeturu = (mdl_78_tahminigiderler.OdemeTuru)cmbsatirodemetur.SelectedIndex;
                ds.gdr_tutar = clcsatirtutar.Value;
                ds.gdr_doviz = (mdl_78_tahminigiderler.Doviz)cmbsatirdoviz.SelectedIndex;
                ds.gdr_vade = dtvade.DateTime.Date;
                ds.gdr_aciklama = txtaciklama.Text;
                ds.gdr_karsidoviz = (mdl_78_tahminigiderler.Doviz)cmbkarsidoviz.SelectedIndex;
                ds.gdr_karsidovizkur = clckarsidovizkur.Value;
                // `Kaydet` takes a list; this form always passes exactly one item.
                List<mdl_78_tahminigiderler.DataSource> dataSource = new List<mdl_78_tahminigiderler.DataSource>();
                dataSource.Add(ds);
                DefaultReturn ret = mdl.Kaydet(dataSource);
                if (!ret.Basarili) {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
            } catch (System.Exception ex) {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Enter looks up the name for the typed code under the current cins and puts the returned
        /// `Sonuc` text into the name box.
        /// </summary>
        private void txtsatirkod_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                try {
                    DefaultReturn ret = mdl.KodGetir((mdl_78_tahminigiderler.Cins)cmbsatircins.SelectedIndex, txtsatirkod.Text);
                    if (!ret.Basarili) {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    txtsatirisim.Text = ret.Sonuc;
                } catch (System.Exception ex) {
                    this.Enabled = true;
                    SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Returns the form to the new-entry state. Because `_kayitId` becomes empty, the next Ekle
        /// sends `Guid.Empty` as the id. Resetting cins to index 0 also fires the cins handler,
        /// which sets the currency to index 0 and focuses the code box.
        /// </summary>
        private void btntemizle_Click(object sender, EventArgs e) {
            _kayitId = Guid.Empty;
            cmbsatircins.SelectedIndex = 0;
            txtsatirstokkodu.Text = string.Empty;
            txtsatirstokismi.Text = string.Empty;
            txtsatirkod.Text = string.Empty;
            txtsatirisim.Text = string.Empty;
            cmbsatirodemetur.SelectedIndex = 0;
            dtvade.EditValue = DateTime.Now.Date;
            clcsatirtutar.EditValue = 0;
            cmbsatirdoviz.SelectedIndex = 0;
            txtaciklama.Text = string.Empty;
            dtevraktarihi.EditValue = DateTime.Now.Date;
            cmbkarsidoviz.SelectedIndex = 0;
            // Changing the rate fires `clckarsidovizkur_EditValueChanged`, which recomputes the
            // counter amount as amount 0 × 1 = 0.
            clckarsidovizkur.EditValue = 1;
            clckarsitutar.EditValue = 0;
        }
        /// <summary>
        /// A new entry gets today's dates and a rate of 1; an existing one is fetched with
        /// `GetById`, whose `Sonuc` is JSON for a `REEL_ONGORU`.
        /// </summary>
        private void frm_78_tahminigiderlerek_Load(object sender, EventArgs e) {
            if (_kayitId == Guid.Empty) {
                dtvade.DateTime = DateTime.Now.Date;
                dtevraktarihi.DateTime = DateTime.Now.Date;
                // A rate of 1 makes the counter amount equal the amount until the user changes it.
                clckarsidovizkur.EditValue = 1;
            } else {
                DefaultReturn ret = mdl.GetById(_kayitId);
                if (!ret.Basarili) {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                } else {
                    REEL_ONGORU ongoru = JsonConvert.DeserializeObject<REEL_ONGORU>(ret.Sonuc);
                    dtvade.DateTime = ongoru.on_vade;
                    dtevraktarihi.DateTime = ongoru.on_tarih;
                    // This fires the cins handler, which overwrites the currency index; the stored
                    // currency is therefore assigned later, after this line, so it wins.
                    cmbsatircins.SelectedIndex = ongoru.on_cins;
                    txtsatirkod.Text = ongoru.on_kod;
                    txtsatirstokismi.Text = ongoru.on_stokismi;
                    txtsatirstokkodu.Text = ongoru.on_stokkodu;
                    txtsatirisim.Text = ongoru.on_isim;
                    cmbsatirodemetur.SelectedIndex = ongoru.on_odemeturu;
                    // This triggers a recompute using whatever rate the editor held before the
                    // stored rate is loaded, so the counter amount is set again at the end.
                    clcsatirtutar.EditValue = ongoru.on_tutar;
                    clckarsitutar.EditValue = ongoru.on_tutar;
                    cmbsatirdoviz.SelectedIndex = ongoru.on_doviz;
                    cmbkarsidoviz.SelectedIndex = ongoru.on_karsidoviz;
                    clckarsidovizkur.EditValue = ongoru.on_karsidovizkur;
                    txtaciklama.Text = ongoru.on_aciklama;
                    // Final recompute after the stored rate is in place; it replaces the plain
                    // copy of the amount made above. Example: amount 100 with rate 1.5 gives 150.
                    clckarsitutar.EditValue = TeldaRia.Tools.getdeci(ongoru.on_karsidovizkur) * TeldaRia.Tools.getdeci(ongoru.on_tutar);
                }
            }
        }
        /// <summary>
        /// Rate changed: counter amount = amount × rate, both read through `getdeci`. For instance
        /// 200 × 0.5 puts 100 in the counter-amount editor.
        /// </summary>
        private void clckarsidovizkur_EditValueChanged(object sender, EventArgs e) {
            decimal miktar = TeldaRia.Tools.getdeci(clcsatirtutar.EditValue);
            decimal fiyat = TeldaRia.Tools.getdeci(clckarsidovizkur.EditValue);
            decimal tutar = miktar * fiyat;
            clckarsitutar.EditValue = TeldaRia.Tools.getdeci(tutar);
        }

        /// <summary>
        /// Same product when the amount changes, so editing either input keeps the counter amount
        /// current.
        /// </summary>
        private void clcsatirtutar_EditValueChanged(object sender, EventArgs e) {
            decimal miktar = TeldaRia.Tools.getdeci(clcsatirtutar.EditValue);
            decimal fiyat = TeldaRia.Tools.getdeci(clckarsidovizkur.EditValue);
            decimal tutar = miktar * fiyat;
            clckarsitutar.EditValue = TeldaRia.Tools.getdeci(tutar);
        }
    }
}
