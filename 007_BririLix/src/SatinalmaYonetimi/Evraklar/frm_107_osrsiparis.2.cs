/*
 * Handles editing on the purchase order form, both the header fields and the order lines. When one
 * of the six miktar cells in the grid changes, the other five are recomputed for the row's stock
 * code through mdlstok.StokBirimHesapla. SetParameters fills defaults from per-user parameters,
 * and EvrakTemizle resets the header and empties the line list. Entering a project code loads the
 * project and fills the seller account, order type, currency and a buyer account chosen by code
 * prefix, then loads the lines into data and rebinds the grid through RefreshGrid. Lookup buttons
 * open an F10 picker and then replay the Enter handler, so picked and typed codes go through the
 * same lookup.
 */
using Utilities = TeldaRia.Utilities;
using Newtonsoft.Json;
using ReelClassLibrary.PririLia.StokYonetimi;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using static JalmeRia.Params;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace BririLix.SatinalmaYonetimi.Evraklar
{
    public partial class frm_107_osrsiparis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Changes only the header background of the named column, leaving its cells as they are.
        /// </summary>
        private void GridAppearanceHeader(string columnName, Color color)
        {
            gridView.Columns[columnName].AppearanceHeader.BackColor = color;
        }

        /// <summary>
        /// Runs while the miktar4 editor is edited. The editor text, parsed with getdeci, is
        /// converted from unit 4 into units 1, 2, 3, 5 and 6, and the results are written into the
        /// focused row, while miktar4 itself keeps the typed value.
        /// </summary>
        private void _miktar4_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // PostEditor stores the editor value in the row before the sibling cells are set,
                // so the edited cell and the computed ones are written in the same pass.
                gridView.PostEditor();
                mdl_107_osrsiparis.Satir row = (mdl_107_osrsiparis.Satir)gridView.GetFocusedRow();
                // The focused row's stock code drives every conversion below, so the same quantity
                // gives different results for different stock items.
                string kod = gridView.GetFocusedRowCellValue(gridView.Columns["kod"]).getstring();

                // Arguments are session, stock code, source unit, quantity and target unit. The
                // quantity comes from the active editor's visible text, so the value the user is
                // typing is the one converted.
                decimal miktar1 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 4, gridView.ActiveEditor.Text.getdeci(), 1);
                decimal miktar2 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 4, gridView.ActiveEditor.Text.getdeci(), 2);
                decimal miktar3 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 4, gridView.ActiveEditor.Text.getdeci(), 3);
                decimal miktar5 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 4, gridView.ActiveEditor.Text.getdeci(), 5);
                decimal miktar6 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 4, gridView.ActiveEditor.Text.getdeci(), 6);

                // SetRowCellValue writes the cells directly rather than through their in-place
                // editors, so these writes do not start the other _miktarN handlers.
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar1"], miktar1);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar2"], miktar2);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar3"], miktar3);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar5"], miktar5);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar6"], miktar6);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as the miktar4 handler, with unit 3 as the source, filling miktar1, 2, 4, 5 and 6.
        /// </summary>
        private void _miktar3_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridView.PostEditor();
                mdl_107_osrsiparis.Satir row = (mdl_107_osrsiparis.Satir)gridView.GetFocusedRow();
                string kod = gridView.GetFocusedRowCellValue(gridView.Columns["kod"]).getstring();

                decimal miktar1 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 3, gridView.ActiveEditor.Text.getdeci(), 1);
                decimal miktar2 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 3, gridView.ActiveEditor.Text.getdeci(), 2);
                decimal miktar4 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 3, gridView.ActiveEditor.Text.getdeci(), 4);
                decimal miktar5 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 3, gridView.ActiveEditor.Text.getdeci(), 5);
                decimal miktar6 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 3, gridView.ActiveEditor.Text.getdeci(), 6);

                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar1"], miktar1);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar2"], miktar2);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar4"], miktar4);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar5"], miktar5);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar6"], miktar6);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern with unit 2 as the source, filling miktar1, 3, 4, 5 and 6.
        /// </summary>
        private void _miktar2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridView.PostEditor();
                mdl_107_osrsiparis.Satir row = (mdl_107_osrsiparis.Satir)gridView.GetFocusedRow();
                string kod = gridView.GetFocusedRowCellValue(gridView.Columns["kod"]).getstring();

                decimal miktar1 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 2, gridView.ActiveEditor.Text.getdeci(), 1);
                decimal miktar3 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 2, gridView.ActiveEditor.Text.getdeci(), 3);
                decimal miktar4 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 2, gridView.ActiveEditor.Text.getdeci(), 4);
                decimal miktar5 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 2, gridView.ActiveEditor.Text.getdeci(), 5);
                decimal miktar6 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 2, gridView.ActiveEditor.Text.getdeci(), 6);

                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar1"], miktar1);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar3"], miktar3);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar4"], miktar4);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar5"], miktar5);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar6"], miktar6);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern with unit 1 as the source, filling miktar2 through miktar6.
        /// </summary>
        private void _miktar1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridView.PostEditor();
                mdl_107_osrsiparis.Satir row = (mdl_107_osrsiparis.Satir)gridView.GetFocusedRow();
                string kod = gridView.GetFocusedRowCellValue(gridView.Columns["kod"]).getstring();

                decimal miktar2 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 1, gridView.ActiveEditor.Text.getdeci(), 2);
                decimal miktar3 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 1, gridView.ActiveEditor.Text.getdeci(), 3);
                decimal miktar4 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 1, gridView.ActiveEditor.Text.getdeci(), 4);
                decimal miktar5 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 1, gridView.ActiveEditor.Text.getdeci(), 5);
                decimal miktar6 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 1, gridView.ActiveEditor.Text.getdeci(), 6);

                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar2"], miktar2);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar3"], miktar3);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar4"], miktar4);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar5"], miktar5);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar6"], miktar6);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads three per-user parameters for the form family and applies them to the
        /// responsible-centre and warehouse fields.
        /// </summary>
        public void SetParameters()
        {
            // The form's Tag is the parameter family; txtsrmkodu_ButtonClick passes the same Tag
            // value to SrmKoduArama.
            int _family = Tools.Tamsayi(this.Tag);

            #region Genel Ayarlar
            //parametre : Ana Sorumluluk Merkezi
            Parametre Ayar1 = p.ParametreOku(Utilities.Oturum.o, _family, Utilities.Oturum.o.session.userid, 0, ParametreNo.ParametreAnaSRMMerkezi);
            txtsrmkodu.Text = Ayar1.sonuc.getstring();
            // Replays Enter so txtsrmkodu_KeyDown looks up and fills the centre name. If the
            // parameter is empty, that handler only moves focus to txtsrmismi.
            txtsrmkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));

            //parametre : Sorumluluk Merkezi Değiştirilsin mi? (0-Hayır, 1-Evet)
            Parametre Ayar2 = p.ParametreOku(Utilities.Oturum.o, _family, Utilities.Oturum.o.session.userid, 0, ParametreNo.ParametreSRMDegistirilsinmi);
            // Zero locks both the code and name boxes; any other value unlocks them.
            if (Ayar2.sonuc.Tamsayi() == 0)
            {
                txtsrmkodu.Enabled = false;
                txtsrmismi.Enabled = false;
            }
            else
            {
                txtsrmkodu.Enabled = true;
                txtsrmismi.Enabled = true;
            }

            //parametre : Ana Depo (-1 tüm depolar)
            Parametre Ayar3 = p.ParametreOku(Utilities.Oturum.o, _family, Utilities.Oturum.o.session.userid, 0, ParametreNo.ParametreAnaDepo);
            // Only positive warehouse numbers are applied. Zero or negative values leave txtdepono
            // and txtdepoismi as they were.
            if (Ayar3.sonuc.Tamsayi() > 0)
            {
                txtdepono.Text = Ayar3.sonuc.getstring();
                DefaultReturn rtn = mdldepo.DepoAdi(Utilities.Oturum.o, txtdepono.Text.Tamsayi());
                // The name is filled only on a successful lookup. On failure the number stays
                // without a name and no message is shown.
                if (rtn.Basarili)
                {
                    txtdepoismi.Text = rtn.Sonuc;
                }
            }
            #endregion

        }

        private void RefreshGrid()
        {
            // Setting DataSource to null before assigning data makes the grid rebind even when
            // data is the same list instance as before.
            gridControl.DataSource = null;
            gridControl.DataSource = data;
            gridView.RefreshData();
            // Columns are resized to fit the newly bound content.
            gridView.BestFitColumns();
        }

        public void EvrakTemizle()
        {
            txtprojekodu.Text = string.Empty;
            txtprojeismi.Text = string.Empty;
            txtsrmkodu.Text = string.Empty;
            txtsrmismi.Text = string.Empty;
            txtdepono.Text = string.Empty;
            txtdepoismi.Text = string.Empty;
            cmbSiparisTipi.SelectedIndex = -1;
            // Dates reset to today's date with no time part. Further down, the exchange-rate date,
            // rate and advance payment become null rather than zero.
            dtEvrakTarihi.DateTime = DateTime.Now.Date;
            dtkurtarihi.EditValue = null;
            spinKur.EditValue = null;
            spinonodeme.EditValue = null;
            txtSaticiBelgeNo.Text = string.Empty;
            txtSaticiCariKod.Text = string.Empty;
            txtSaticiCariUnvan.Text = string.Empty;
            UCSaticiDoviz.Temizle();
            txtSaticiAdresNo.Text = string.Empty;
            txtSaticiAdres.Text = string.Empty;
            UCSaticiVade.Temizle(DateTime.Now.Date);
            dtSaticiTeslimTarihi.EditValue = DateTime.Now.Date;
            txtAliciBelgeNo.Text = string.Empty;
            txtAliciCariKod.Text = string.Empty;
            txtAliciCariUnvan.Text = string.Empty;
            UCAliciDoviz.Temizle();
            txtAliciAdresNo.Text = string.Empty;
            txtAliciAdres.Text = string.Empty;
            UCAliciVade.Temizle(DateTime.Now.Date);
            dtAliciTeslimTarihi.EditValue = DateTime.Now.Date;

            // A new empty list replaces data, so the grid is rebound to a list that shares nothing
            // with the previous lines.
            data = new List<mdl_107_osrsiparis.Satir>();
            RefreshGrid();
        }

        /// <summary>
        /// Searches projects by the typed text, shows the matches in F10 and, if one is chosen,
        /// runs txtprojekodu_KeyDown so the choice loads exactly like a typed code.
        /// </summary>
        private void txtprojekodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn rtn = mdlproje.Arama(Utilities.Oturum.o, txtprojekodu.Text);
                if (!rtn.Basarili)
                {
                    Loading.Close();
                    // The form is disabled while the message box is open and enabled again once it
                    // closes.
                    base.Enabled = false;
                    tl.MesajGoster(this.Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    base.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(rtn.Sonuc);
                // The picker is built before Loading closes, so the wait indicator covers the
                // deserialization and form creation.
                F10 frm = new F10(dt, this.Size, this.Location);
                Loading.Close();
                frm.ShowDialog();
                // If the user cancels, the code box keeps its text. The picker is disposed in
                // either case.
                if (frm.selected)
                {
                    // Column 0 of the chosen row is taken as the project code.
                    txtprojekodu.Text = frm.GetValue(0).getstring();
                    txtprojekodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();
                base.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                base.Enabled = true;
            }
        }

        private void txtprojekodu_KeyDown(object sender, KeyEventArgs e)
        {
            // Loading starts on Enter or on a forward Tab; Shift+Tab passes through without a
            // lookup.
            if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                try
                {
                    // With an empty code nothing is loaded and focus moves on to the project name
                    // box.
                    if (!string.IsNullOrEmpty(txtprojekodu.Text))
                    {
                        DefaultReturn rtn = mdlproje.Listele(Utilities.Oturum.o, txtprojekodu.Text);
                        if (!rtn.Basarili)
                        {
                            Loading.Close();
                            base.Enabled = false;
                            tl.MesajGoster(this.Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            base.Enabled = true;
                            txtprojekodu.Focus();
                            return;
                        }
                        REEL_PROJE_STOKLARI_EVRAK evrak = JsonConvert.DeserializeObject<REEL_PROJE_STOKLARI_EVRAK>(rtn.Sonuc);
                        txtprojeismi.Text = evrak.ProjeAdi;
                        txtSaticiCariKod.Text = evrak.CariKod;
                        // The order type follows the seller account prefix. A null CariKod throws
                        // here and ends in the catch below, after the project name and seller code
                        // have already been filled.
                        if (evrak.CariKod.StartsWith("320.02"))
                        {
                            cmbSiparisTipi.SelectedIndex = 1;
                        }
                        else
                        {
                            cmbSiparisTipi.SelectedIndex = 0;
                        }
                        // Replays Enter on the seller account box so its own handler processes the
                        // new code, then sets the seller currency from the project's DovizNo.
                        txtSaticiCariKod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                        UCSaticiDoviz.Set(evrak.DovizNo);
                        // Varsayılan alıcı cari bilgileri dolduruluyor.
                        if (evrak.ProjeKodu.StartsWith("11") || evrak.ProjeKodu.StartsWith("14") || evrak.ProjeKodu.StartsWith("20") || evrak.ProjeKodu.StartsWith("21") || evrak.ProjeKodu.StartsWith("350") || evrak.ProjeKodu.StartsWith("351") || evrak.ProjeKodu.StartsWith("360") || evrak.ProjeKodu.StartsWith("361") || evrak.ProjeKodu.StartsWith("362") || evrak.ProjeKodu.StartsWith("370"))
                        {
                            // Prefixes are tested top to bottom, so 3501 takes this branch while
                            // 3001 takes the 30 branch. A code that matches no prefix leaves
                            // txtAliciCariKod with its previous text, and the handler below still
                            // runs on that text.
                            txtAliciCariKod.Text = "120.01.01";
                        }
                        else if (evrak.ProjeKodu.StartsWith("17"))
                        {
                            txtAliciCariKod.Text = "120.01.02.E02";
                        }
                        else if (evrak.ProjeKodu.StartsWith("30"))
                        {
                            txtAliciCariKod.Text = "120.01.01.F01";
                        }
                        else if (evrak.ProjeKodu.StartsWith("50"))
                        {
                            txtAliciCariKod.Text = "120.01.02.A01";
                        }
                        else if (evrak.ProjeKodu.StartsWith("60"))
                        {
                            txtAliciCariKod.Text = "120.01.02.E01";
                        }
                        else if (evrak.ProjeKodu.StartsWith("90"))
                        {
                            txtAliciCariKod.Text = "120.10.001";
                        }
                        else if (evrak.ProjeKodu.StartsWith("91"))
                        {
                            txtAliciCariKod.Text = "120.10.005";
                        }
                        // Replays Enter on the buyer account box so its handler processes
                        // whichever code was set above.
                        txtAliciCariKod_KeyDown(null, new KeyEventArgs(Keys.Enter));

                        // Lines are requested for the project and the current document date, so
                        // changing the date later does not reload them.
                        rtn = mdl.Listele(txtprojekodu.Text, dtEvrakTarihi.DateTime.Date);
                        if (!rtn.Basarili)
                        {
                            Loading.Close();
                            base.Enabled = false;
                            tl.MesajGoster(this.Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            base.Enabled = true;
                            txtprojekodu.Focus();
                            return;
                        }
                        data = new List<mdl_107_osrsiparis.Satir>();
                        // The deserialized list replaces data entirely, and any lines entered
                        // before the project was loaded are discarded.
                        data = JsonConvert.DeserializeObject<List<mdl_107_osrsiparis.Satir>>(rtn.Sonuc);
                        RefreshGrid();
                        // After a full load, focus moves on to the responsible-centre code.
                        txtsrmkodu.Focus();
                    }
                    else
                    {
                        txtprojeismi.Focus();
                    }
                }
                catch (Exception ex)
                {
                    Loading.Close();
                    base.Enabled = false;
                    tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    base.Enabled = true;
                }
            }
        }

        private void txtsrmkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // The search is scoped by the same Tag family that SetParameters uses, together
                // with the typed text.
                DefaultReturn rtn = mdlsrm.SrmKoduArama(Utilities.Oturum.o, Tools.Tamsayi(this.Tag), txtsrmkodu.Text);
                if (!rtn.Basarili)
                {
                    Loading.Close();
                    base.Enabled = false;
                    tl.MesajGoster(this.Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    base.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(rtn.Sonuc);
                F10 frm = new F10(dt, this.Size, this.Location);
                Loading.Close();
                // Unlike the project lookup, this keeps the form disabled for the whole dialog and
                // re-enables it only after the picker is disposed.
                base.Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtsrmkodu.Text = frm.GetValue(0).getstring();
                    txtsrmkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
                base.Enabled = true;
                // Focus moves to the warehouse box whether or not a centre was picked.
                txtdepono.Focus();
            }
            catch (Exception ex)
            {
                Loading.Close();
                base.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                base.Enabled = true;
            }
        }

        private void txtsrmkodu_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers the lookup here, unlike the project box, which also accepts a
            // forward Tab.
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // An empty code skips the lookup and moves focus to the name box, which is
                    // also what happens when SetParameters replays Enter with an empty parameter.
                    if (!string.IsNullOrEmpty(txtsrmkodu.Text))
                    {
                        DefaultReturn rtn = mdlsrm.SorumlulukMerkeziIsmi(Utilities.Oturum.o, txtsrmkodu.Text);
                        if (!rtn.Basarili)
                        {
                            Loading.Close();
                            base.Enabled = false;
                            tl.MesajGoster(this.Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            base.Enabled = true;
                            txtsrmkodu.Focus();
                            return;
                        }
                        // The looked-up name fills txtsrmismi, and focus moves on to the warehouse
                        // box.
                        txtsrmismi.Text = rtn.Sonuc;
                        txtdepono.Focus();
                    }
                    else
                    {
                        txtsrmismi.Focus();
                    }
                }
                catch (Exception ex)
                {
                    Loading.Close();
                    base.Enabled = false;
                    tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    base.Enabled = true;
                }
            }
        }

    }
}
