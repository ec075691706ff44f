/*
 * Builds a filter panel of two dates, a code box, a name box and a depo box, and turns those
 * values into report DataTables. Init must run first: it stores the host form and creates the
 * model objects that every Listele method and lookup handler calls. Each Listele method copies the
 * current control values into a request object, sends it to a model, and deserializes the JSON in
 * Df.Sonuc into a DataTable, or shows Df.Sonuc as a warning and returns null on failure. The
 * button handlers open an F10 dialog over search results and write the pick back into the boxes,
 * and Return moves focus along the boxes until txtdepo raises DepoKeyDown.
 */
using System;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using System.Data;
namespace BririLix.RaporSablonlar
{
    public partial class FinansalStokAnalizFoyu : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Host form from Init; the Loading overlay is shown over it, and Listele disables it while
        /// a failure message is open.
        /// </summary>
        Form _form;
        /// <summary>
        /// These four model references stay null until Init runs, so any Listele call or lookup
        /// before Init throws NullReferenceException.
        /// </summary>
        ZallaNix.StokYonetimi.Foyler.mdl_89_Finansal_Stok_Hareket_Analiz_Foyu _mdl;
        ZallaNix.StokYonetimi.Raporlar.mdl_94_deposondurumraporu _mdl94;
        ZallaNix.MIKRO.MDL.STOKLAR_MDL _mdlstok;
        ZallaNix.MIKRO.MDL.DEPOLAR_MDL _mdldepo;
        /// <summary>
        /// Created here and again in Init, so a control whose Init never runs still has a usable
        /// message helper.
        /// </summary>
        BririLix.Sistem.Tools _tl = new BririLix.Sistem.Tools();
        JalmeRia.Params _prm = new JalmeRia.Params();

        public FinansalStokAnalizFoyu()
        {
            InitializeComponent();
        }
        /// <summary>
        /// All four models receive the same Oturum.o object and its session, so they share one
        /// session.
        /// </summary>
        public void Init(Form form)
        {
            _form = form;
            _mdl = new ZallaNix.StokYonetimi.Foyler.mdl_89_Finansal_Stok_Hareket_Analiz_Foyu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            _mdl94 = new ZallaNix.StokYonetimi.Raporlar.mdl_94_deposondurumraporu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            _mdlstok = new ZallaNix.MIKRO.MDL.STOKLAR_MDL();
            _mdldepo = new ZallaNix.MIKRO.MDL.DEPOLAR_MDL();
            _tl = new BririLix.Sistem.Tools();
        }
        /// <summary>
        /// The requests take DateTime.Date, which drops the time of day, so a value of 14:30 on a
        /// given day is sent as midnight of that day.
        /// </summary>
        public DataTable Listele()
        {
            DataTable dt = new DataTable();
            ZallaNix.StokYonetimi.Foyler.mdl_89_Finansal_Stok_Hareket_Analiz_Foyu.Finansal_Stok_Hareket_Analiz_Foyu _st = new ZallaNix.StokYonetimi.Foyler.mdl_89_Finansal_Stok_Hareket_Analiz_Foyu.Finansal_Stok_Hareket_Analiz_Foyu();
            _st.Stokkod = txtstokkodu.Text;
            _st.Ilktarih = dtIlkTarih.DateTime.Date;
            _st.Sontarih = dtSonTarih.DateTime.Date;
            _st.Depo = txtdepo.Text;

            // On failure the loading overlay is closed and the host form is disabled only while
            // the warning is shown; the null return is the signal callers must check.
            TeldaRia.DefaultReturn Df = _mdl.Listele(_st);
            if (!Df.Basarili)
            {
                BririLix.SharedForms.Loading.Close();
                _form.Enabled = false;
                _tl.MesajGoster(this.Text, Df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _form.Enabled = true;
                return null;
            }

            // The table is deserialized before the stock read below, so a failed read still
            // discards it and returns null.
            dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(Df.Sonuc);
            WelmeVia.MIKRO.Ortak.STOKLAR STOK_STR;
            // A second call to ReadData with the same code text; the method returns dt only if
            // this read also succeeds.
            Df = _mdlstok.ReadData(TeldaRia.Utilities.Oturum.o, txtstokkodu.Text);
            if (!Df.Basarili)
            {
                BririLix.SharedForms.Loading.Close();
                // Unlike the first failure branch, this one disables only this control, not the
                // host form, while the message is shown.
                Enabled = false;
                _tl.MesajGoster(this.Text, Df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;            
                return null;
            }
            else
            {
                STOK_STR= Newtonsoft.Json.JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.STOKLAR>(Df.Sonuc);
            }
                return dt;
        }
        /// <summary>
        /// Same request fields as Listele, but built as a Depo_Son_Durum and sent to the mdl_94
        /// model's DetayListele.
        /// </summary>
        public DataTable Listele94()
        {
            DataTable dt = new DataTable();
            ZallaNix.StokYonetimi.Raporlar.mdl_94_deposondurumraporu.Depo_Son_Durum _st = new ZallaNix.StokYonetimi.Raporlar.mdl_94_deposondurumraporu.Depo_Son_Durum();
            _st.Stokkod = txtstokkodu.Text;
            _st.Ilktarih = dtIlkTarih.DateTime.Date;
            _st.Sontarih = dtSonTarih.DateTime.Date;
            _st.Depo = txtdepo.Text;

            TeldaRia.DefaultReturn Df = _mdl94.DetayListele(_st);
            if (!Df.Basarili)
            {
                BririLix.SharedForms.Loading.Close();
                _form.Enabled = false;
                _tl.MesajGoster(this.Text, Df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _form.Enabled = true;
                return null;
            }

            dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(Df.Sonuc);

            return dt;
        }
        /// <summary>
        /// Identical to Listele94 except that it calls DetayListele358 on the same model.
        /// </summary>
        public DataTable Listele358()
        {
            DataTable dt = new DataTable();
            ZallaNix.StokYonetimi.Raporlar.mdl_94_deposondurumraporu.Depo_Son_Durum _st = new ZallaNix.StokYonetimi.Raporlar.mdl_94_deposondurumraporu.Depo_Son_Durum();
            _st.Stokkod = txtstokkodu.Text;
            _st.Ilktarih = dtIlkTarih.DateTime.Date;
            _st.Sontarih = dtSonTarih.DateTime.Date;
            _st.Depo = txtdepo.Text;

            TeldaRia.DefaultReturn Df = _mdl94.DetayListele358(_st);
            if (!Df.Basarili)
            {
                BririLix.SharedForms.Loading.Close();
                _form.Enabled = false;
                _tl.MesajGoster(this.Text, Df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _form.Enabled = true;
                return null;
            }

            dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(Df.Sonuc);

            return dt;
        }
        /// <summary>
        /// Identical to Listele94 except that it calls DetayListele378.
        /// </summary>
        public DataTable Listele378()
        {
            DataTable dt = new DataTable();
            ZallaNix.StokYonetimi.Raporlar.mdl_94_deposondurumraporu.Depo_Son_Durum _st = new ZallaNix.StokYonetimi.Raporlar.mdl_94_deposondurumraporu.Depo_Son_Durum();
            _st.Stokkod = txtstokkodu.Text;
            _st.Ilktarih = dtIlkTarih.DateTime.Date;
            _st.Sontarih = dtSonTarih.DateTime.Date;
            _st.Depo = txtdepo.Text;

            TeldaRia.DefaultReturn Df = _mdl94.DetayListele378(_st);
            if (!Df.Basarili)
            {
                BririLix.SharedForms.Loading.Close();
                _form.Enabled = false;
                _tl.MesajGoster(this.Text, Df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _form.Enabled = true;
                return null;
            }

            dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(Df.Sonuc);

            return dt;
        }
        /// <summary>
        /// Identical to Listele94 except that it calls DetayListele379.
        /// </summary>
        public DataTable Listele379()
        {
            DataTable dt = new DataTable();
            ZallaNix.StokYonetimi.Raporlar.mdl_94_deposondurumraporu.Depo_Son_Durum _st = new ZallaNix.StokYonetimi.Raporlar.mdl_94_deposondurumraporu.Depo_Son_Durum();
            _st.Stokkod = txtstokkodu.Text;
            _st.Ilktarih = dtIlkTarih.DateTime.Date;
            _st.Sontarih = dtSonTarih.DateTime.Date;
            _st.Depo = txtdepo.Text;

            TeldaRia.DefaultReturn Df = _mdl94.DetayListele379(_st);
            if (!Df.Basarili)
            {
                BririLix.SharedForms.Loading.Close();
                _form.Enabled = false;
                _tl.MesajGoster(this.Text, Df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _form.Enabled = true;
                return null;
            }

            dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(Df.Sonuc);

            return dt;
        }


        private void txtstokkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The overlay must be closed on every path: the failure branch, just before the
                // dialog opens, and the catch block.
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this._form);
                TeldaRia.DefaultReturn Df;
                // The search sends the current code text, so partial text narrows the result rows
                // passed to the dialog.
                Df = _mdlstok.StokKoduArama(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(this.Tag), txtstokkodu.Text, 0);
                if (!Df.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, Df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                DataTable dtData = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(Df.Sonuc);
                // F10 gets this control's size and location, and its dialog shows the rows from
                // dtData.
                BririLix.UserControl.F10 _f10 = new BririLix.UserControl.F10(dtData, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                _f10.ShowDialog();
                // Only a confirmed pick changes the box; the pick's first column becomes the code,
                // and the Return handler is called to fill txtstokismi from it.
                if (_f10.selected == true)
                {
                    txtstokkodu.Text = TeldaRia.Tools.getstring(_f10.GetValue(0));
                    txtstokkodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                // The dialog is disposed on both the selected and the cancelled path, but not when
                // an exception is thrown before this line.
                _f10.Dispose();
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Also called directly by both stock lookup handlers with a null sender and a fabricated
        /// Return key, so it must not read sender.
        /// </summary>
        private void txtstokkodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // With empty text no read is made, but focus still moves on to txtstokismi.
                    if (!string.IsNullOrEmpty(txtstokkodu.Text))
                    {
                        TeldaRia.DefaultReturn Df;
                         Df = _mdlstok.ReadData(TeldaRia.Utilities.Oturum.o, txtstokkodu.Text);
                        if (!Df.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            _tl.MesajGoster(this.Text, Df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }

                        WelmeVia.MIKRO.Ortak.STOKLAR STOK_STR = Newtonsoft.Json.JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.STOKLAR>(Df.Sonuc);
                        // Replaces whatever the user typed in txtstokismi with the name read for
                        // this code.
                        txtstokismi.Text = STOK_STR.sto_isim;

                    }
                    txtstokismi.Focus();
                }
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Searches by the text in txtstokismi, but the first column of the pick is written into
        /// txtstokkodu; the Return handler then rewrites txtstokismi from that code.
        /// </summary>
        private void txtstokismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this._form);
                TeldaRia.DefaultReturn Df;
                Df = _mdlstok.StokIsmiArama(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(this.Tag), txtstokismi.Text, 0);
                if (!Df.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, Df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                DataTable dtData = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(Df.Sonuc);
                BririLix.UserControl.F10 _f10 = new BririLix.UserControl.F10(dtData, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                _f10.ShowDialog();
                if (_f10.selected == true)
                {
                    txtstokkodu.Text = TeldaRia.Tools.getstring(_f10.GetValue(0));
                    txtstokkodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                _f10.Dispose();
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// One link in the Return focus chain: dtIlkTarih, dtSonTarih, txtstokkodu, txtstokismi,
        /// txtdepo.
        /// </summary>
        private void txtstokismi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtdepo.Focus();
            }
        }

        /// <summary>
        /// Fills txtdepo only when the stored parameter converts to a number above zero; otherwise
        /// the box keeps its current text.
        /// </summary>
        private void GetParameters()
        {
            JalmeRia.Params.Parametre s;
            // Reads _form.Tag, so _form must be set by Init before this runs.
            s = _prm.ParametreOku(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(this._form.Tag), TeldaRia.Utilities.Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.RaporDefaultDepo);
            if (TeldaRia.Tools.Tamsayi(s.sonuc) > 0)
                txtdepo.Text = s.sonuc.ToString();
        }

        /// <summary>
        /// Sets the default range to the current calendar year; for any year Y the dates are 1
        /// January Y to 31 December Y.
        /// </summary>
        private void FinansalStokAnalizFoyu_Load(object sender, EventArgs e)
        {
            dtIlkTarih.DateTime = new DateTime(DateTime.Now.Year, 1, 1);
            dtSonTarih.DateTime = new DateTime(DateTime.Now.Year, 12, 31);
        }
        private void dtIlkTarih_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dtSonTarih.Focus();
            }
        }
        private void dtSonTarih_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                txtstokkodu.Focus();
            }
        }
        private void txtdepo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this._form);
                TeldaRia.DefaultReturn Df;
                // Unlike the stock searches, no typed text is sent; the call passes only the
                // session and the numeric Tag.
                Df = _mdldepo.DepoArama(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(this.Tag));
                if (!Df.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, Df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                DataTable dtData = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(Df.Sonuc);
                // The two extra flags are passed only here, and this is the only handler that
                // reads several selected rows afterwards.
                BririLix.UserControl.F10 _f10 = new BririLix.UserControl.F10(dtData, this.Size, this.Location, true, false);
                BririLix.SharedForms.Loading.Close();
                _f10.ShowDialog();
                if (_f10.selected == true)
                {
                    string secilenlerstr = string.Empty;
                    int[] secilenler = _f10.GetSelectedRows();

                    // RowCount is read from the dialog's grid after it closes, so it is compared
                    // against the rows the dialog ends with.
                    int f10gridsayi = _f10.gridviewf10.RowCount;
                    //tüm satırlar seçilmişse boş bırak.
                    if (f10gridsayi == secilenler.Length)
                    {
                        secilenlerstr = string.Empty;
                    }
                    else

                    {
                        secilenlerstr = string.Empty;
                        for (int i = 0; i < secilenler.Count(); i++)
                        {

                            // Column 0 of each selected row goes through Tamsayi, so the list
                            // holds integers only.
                            int secili = TeldaRia.Tools.Tamsayi(_f10.GetRowCellValue(secilenler[i], 0));
                            // Each value is followed by a comma, e.g. rows with values 3 and 7
                            // give "3,7," before the trim below.
                            secilenlerstr = secilenlerstr + secili.ToString() + ',';
                        }
                        // The length check keeps Remove from getting an index of -1 when no rows
                        // were selected.
                        if (secilenlerstr.Length > 0)
                        {
                            // Drops the trailing comma, turning "3,7," into "3,7".
                            secilenlerstr = secilenlerstr.Remove(secilenlerstr.Length - 1);
                        }

                    }

                    txtdepo.Text = secilenlerstr;

                }
                _f10.Dispose();
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        private void txtdepo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The null-conditional invoke means pressing Return with no subscriber does
                // nothing.
                DepoKeyDown?.Invoke(this, e);
            }
        }


        /// <summary>
        /// Raised with this control as sender and the original KeyEventArgs as the event data, so a
        /// handler can cast it back to read the key.
        /// </summary>
        public event EventHandler DepoKeyDown;
    }
}
