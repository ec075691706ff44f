/*
 * Event handlers for the purchase order form: they look up and fill in the buyer account, control
 * how the line grid looks and which cells can be edited, chain keyboard focus across the header
 * fields, and validate and save the order. The lines live in the shared `data` list of `Satir`
 * rows, which the grid shows, the header date handler overwrites and the save path sends whole to
 * `mdl`. Saving checks the header and every row first, then asks `mdl.GetById(kayitID)` whether
 * the record exists, and creates or updates it to match. After a successful save the form either
 * closes or resets itself through `btnyeni_ItemClick`, depending on `EkraniKapat`.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using static ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_107_osrsiparis;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static BririLix.Sistem.Tools;

namespace BririLix.SatinalmaYonetimi.Evraklar
{
    public partial class frm_107_osrsiparis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Searches accounts with the text typed in the buyer code box and shows the matches in an
        /// `F10` picker sized and placed like this form. A chosen row's first column value becomes
        /// the buyer code, and the Enter lookup then fills in the rest of the buyer fields.
        /// </summary>
        private void txtAliciCariKod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The loading indicator stays up during the remote search and is closed on every
                // exit path below, including the catch.
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn cagir = mdl.CariArama(cmbSiparisTipi.SelectedIndex, 120, txtAliciCariKod.Text);
                if (!cagir.Basarili)
                {
                    // On a failed search the form is disabled while the warning is shown and
                    // re-enabled afterwards, and nothing is changed.
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, cagir.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // On success `Sonuc` carries the matches as JSON, deserialized here into the table
                // the picker lists.
                DataTable gelen = JsonConvert.DeserializeObject<DataTable>(cagir.Sonuc);
                UserControl.F10 secim = new UserControl.F10(gelen, this.Size, this.Location);
                Loading.Close();
                // The form stays disabled while the modal picker is open and is re-enabled once it
                // has been disposed.
                this.Enabled = false;
                secim.ShowDialog();
                if (secim.selected)
                {
                    txtAliciCariKod.Text = Tools.getstring(secim.GetValue(0));
                    // The `KeyDown` handler is reused with a synthetic Enter key so that picking
                    // an account fills the fields exactly as typing the code and pressing Enter
                    // does; it does not read the sender, so passing null is fine.
                    txtAliciCariKod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                secim.Dispose();

                this.Enabled = true;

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
        /// Only Enter does anything. If the code box is empty, no lookup runs and focus still moves
        /// to the title box.
        /// </summary>
        private void txtAliciCariKod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtAliciCariKod.Text))
                    {
                        // Reads the full account record for the typed code. On failure it warns
                        // and puts focus back in the code box so the code can be corrected.
                        TeldaRia.DefaultReturn cagir = mdlcari.ReadData(Utilities.Oturum.o, txtAliciCariKod.Text);
                        if (!cagir.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, cagir.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            txtAliciCariKod.Focus();
                            return;
                        }
                        ReelClassLibrary.MIKRO.Tables.CARI_HESAPLAR cari = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.Tables.CARI_HESAPLAR>(cagir.Sonuc);

                        // This one account code shows a fixed title in place of the stored one;
                        // every other code shows the record's `CariUnvan`.
                        if (txtAliciCariKod.Text == "120.01.01")
                        {
                            txtAliciCariUnvan.Text = "ANA ZİNCİR MÜŞTERİSİ";
                        }
                        else
                        {
                            txtAliciCariUnvan.Text = cari.CariUnvan;
                        }
                        // Address, payment plan and currency are copied from the account only for
                        // a new document, so re-entering the code on an existing order changes the
                        // title alone.
                        if (YeniEvrak)
                        {
                            txtAliciAdresNo.Text = cari.cari_sevk_adres_no.ToString();
                            // The address text is looked up from the account code together with
                            // the account's shipping address number, which is also shown in the
                            // address number box.
                            string ca = AdresGetir(txtAliciCariKod.Text, (cari.cari_sevk_adres_no));
                            txtAliciAdres.Text = ca;
                            // The buyer payment plan is set from the account's plan number,
                            // counted from the document date with its time part dropped.
                            UCAliciVade.OdemePlaniniAyarla(dtEvrakTarihi.DateTime.Date, cari.cari_odemeplan_no);
                            // The buyer currency is set only when the account's currency value is
                            // below 255; otherwise the currency control is left as it was.
                            if ((cari.cari_doviz_cinsi).Tamsayi() < 255)
                            {
                                // Accounts whose code starts with "120.10" always get currency 1,
                                // whatever currency the account itself holds.
                                if (cari.cari_kod.StartsWith("120.10"))
                                {
                                    UCAliciDoviz.Set(1);
                                }
                                else
                                {
                                    UCAliciDoviz.Set((cari.cari_doviz_cinsi).Tamsayi());
                                }
                            }
                        }
                    }
                    txtAliciCariUnvan.Focus();
                }
                catch (Exception ex)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Copies the seller delivery date, date part only, into every line's `TeslimTarihi`,
        /// overwriting any per-line dates. The grid is then refreshed because the rows were changed
        /// in code rather than through its editors.
        /// </summary>
        private void dtSaticiTeslimTarihi_DateTimeChanged(object sender, EventArgs e)
        {
            foreach (var item in data)
            {
                item.TeslimTarihi = dtSaticiTeslimTarihi.DateTime.Date;
            }

            gridView.RefreshData();
        }

        /// <summary>
        /// Colours every cell of the focused data row with a bold font on a light orange
        /// background. Negative handles, such as group or new-item rows, are skipped.
        /// </summary>
        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                if (e.RowHandle == view.FocusedRowHandle)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 215, 125);
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Shows delivery and poster dates whose year is 1900 or earlier as blank text. For
        /// example, a value that reads as 01.01.1900 appears as an empty cell, while the underlying
        /// value is left unchanged.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "TeslimTarihi" || e.Column.FieldName == "AfisTarihi")
            {
                if (e.Value.getdate().Year <= 1900)
                {
                    e.DisplayText = "";
                }
            }
        }

        /// <summary>
        /// Validates the header and lines in order and stops at the first failure with a warning.
        /// Then it creates or updates the order, and either closes the form or clears it for a new
        /// one.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // `SelectedIndex` is -1 when no order type is chosen.
                if (cmbSiparisTipi.SelectedIndex < 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Sipariş Tipini Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    cmbSiparisTipi.Focus();
                    return;
                }
                // For the order type at index 1, a seller document number and a successful
                // `CheckFileAttachments` result are both required before anything else is checked.
                if (cmbSiparisTipi.SelectedIndex == 1 && string.IsNullOrEmpty(txtSaticiBelgeNo.Text))
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Yurt Dışı Siparişlerde Belge No Zorunludur!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtSaticiBelgeNo.Focus();
                    return;
                }
                if (cmbSiparisTipi.SelectedIndex == 1)
                {
                    DefaultReturn fl = CheckFileAttachments();
                    if (!fl.Basarili)
                    {
                        tl.ShowWarningMessage(this, this.Text, fl.Sonuc);
                        return;
                    }
                }

                // Every row needs a positive first quantity and a positive purchase price.
                // `getdeci` turns the raw values into decimals before they are compared.
                if (data.Any(x => x.miktar1.getdeci() <= 0))
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Miktar Girilmeyen Satır Bulunmaktadır!" + Environment.NewLine + "Miktar Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                if (data.Any(x => x.AlisBirimFiyati.getdeci() <= 0))
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "FOB/Alış Fiyatı Girilmeyen Satır Bulunmaktadır!" + Environment.NewLine + "Alış Fiyatını Tanımlayınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }


                // Each distinct row currency must equal the seller currency. For example, rows in
                // currencies 1 and 2 with seller currency 1 give the groups {1, 2}, and group 2
                // stops the save.
                var Gruplama = data.GroupBy(x => x.DovizNo).ToList();
                foreach (var item in Gruplama)
                {
                    if (UCSaticiDoviz.DovizNo.Tamsayi() != item.Key.Tamsayi())
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, "Satıcı Dövizi ile Satırdaki Döviz Uyuşmuyor!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                }

                if (!data.Where(x => x.kod != "80.000120").Any(x => x.Dovizlisatisbirimfiyati.getdeci() > 0 || x.TLSatisBirimFiyati.getdeci() > 0))
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Satış Birim Fiyatı Girilmeyen Satır Bulunmaktadır!" + Environment.NewLine + "Satış Fiyatını Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // The duplicate check passes the current record ID along with the project code.
                // Its `Sonuc` holds a count, and any value above zero means the code is already in
                // use, so the save stops.
                DefaultReturn checkProje = mdl.ProjeKoduDuplicate(txtprojekodu.Text, kayitID.getstring());
                if (!checkProje.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, checkProje.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }


                int Duplicatecount = checkProje.Sonuc.Tamsayi();
                if (Duplicatecount > 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, txtprojekodu.Text + " Proje Kodu Kullanılmıştır!" + Environment.NewLine + "Yeni Proje Kodu Alıp Sipariş Oluşturabilirsiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // The customer representative typed in the header is stamped onto every row before
                // saving.
                foreach (var item in data)
                {
                    item.MusteriTemsilcisi = txtMusteriTemsilcisi.Text;
                }

                // Commits any value still open in a grid cell editor into `data` before the rows
                // are sent.
                gridView.PostEditor();
                Loading.Show(Utilities.Oturum.o, this);

                // The request holds the header fields for seller and buyer, the advance payment
                // percentage, the linked exchange rate and its date, and the row list itself.
                // Delivery type is always sent as an empty string.
                Evrak request = new Evrak();
                request.KayitID = kayitID;
                request.EvrakTarihi = dtEvrakTarihi.DateTime.Date;
                request.ProjeKodu = txtprojekodu.Text;
                request.SrmMerkezi = txtsrmkodu.Text;
                request.DepoNo = txtdepono.Text.Tamsayi();
                request.SiparisTipi = cmbSiparisTipi.SelectedIndex;

                request.SaticiCariKodu = txtSaticiCariKod.Text;
                request.SaticiDovizNo = UCSaticiDoviz.DovizNo;
                request.SaticiAdresNo = txtSaticiAdresNo.Text.Tamsayi();
                request.SaticiBelgeNo = txtSaticiBelgeNo.Text;
                request.SaticiVade = UCSaticiVade.OdemePlani.OdemePlaniNo;
                request.SaticiTeslimTarihi = dtSaticiTeslimTarihi.DateTime.Date;
                request.SaticiTeslimTuru = string.Empty;

                request.AliciCariKodu = txtAliciCariKod.Text;
                request.AliciDovizNo = UCAliciDoviz.DovizNo;
                request.AliciAdresNo = txtAliciAdresNo.Text.Tamsayi();
                request.AliciBelgeNo = txtAliciBelgeNo.Text;
                request.AliciVade = UCAliciVade.OdemePlani.OdemePlaniNo;
                request.AliciTeslimTarihi = dtAliciTeslimTarihi.DateTime.Date;
                request.AliciTeslimTuru = string.Empty;

                request.coklucari = chkCokluCari.Checked;
                request.OnOdemeYuzde = spinonodeme.Value.getdeci();
                request.BaglananKurTarihi = dtkurtarihi.DateTime.getdate().Date;
                request.BaglananKur = spinKur.Value.getdeci();
                request.dataSource = new List<Satir>();
                request.dataSource = data;

                // `GetById` returns a count in `Sonuc`. Zero means no stored record with this ID,
                // so the order is created; any other value updates the existing one.
                DefaultReturn checkEvrakNo = mdl.GetById(kayitID);
                if (!checkEvrakNo.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, checkEvrakNo.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                int isnew = checkEvrakNo.Sonuc.Tamsayi();
                if (isnew == 0)
                {
                    checkEvrakNo = mdl.Create(request);
                    if (!checkEvrakNo.Basarili)
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, checkEvrakNo.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                }
                else
                {
                    checkEvrakNo = mdl.Guncelle(request);
                    if (!checkEvrakNo.Basarili)
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, checkEvrakNo.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                }
                Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // `EkraniKapat` decides whether a completed save closes the form or resets it for
                // the next order.
                if (EkraniKapat)
                {
                    this.Close();
                }
                else
                {
                    btnyeni_ItemClick(null, null);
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
        /// Clears the current document and then applies the default parameters. It runs both from
        /// the ribbon button and after a save, where it is called with null arguments.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EvrakTemizle();
            SetParameters();
        }

        /// <summary>
        /// Same search-and-pick flow as the code button, but it searches with the title text. The
        /// chosen row's first column still goes into the code box, and the Enter lookup then
        /// overwrites the title.
        /// </summary>
        private void txtAliciCariUnvan_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn cagir = mdl.CariArama(cmbSiparisTipi.SelectedIndex, 120, txtAliciCariUnvan.Text);
                if (!cagir.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, cagir.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable gelen = JsonConvert.DeserializeObject<DataTable>(cagir.Sonuc);
                UserControl.F10 secim = new UserControl.F10(gelen, this.Size, this.Location);
                Loading.Close();
                this.Enabled = false;
                secim.ShowDialog();
                if (secim.selected)
                {
                    txtAliciCariKod.Text = Tools.getstring(secim.GetValue(0));
                    txtAliciCariKod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                this.Enabled = true;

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
        /// Stops editing of a unit's name or quantity column when that unit is not defined for the
        /// focused row, and sends focus to the purchase price column instead. For example, a row
        /// whose `birim3` is empty cannot edit `birim3` or `miktar3`, while its `birim2` cells stay
        /// editable if `birim2` is set.
        /// </summary>
        private void gridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridView view = sender as GridView;
            // All five alternate unit names are read from the focused row, whichever column
            // triggered the editor.
            string t2 = Tools.getstring(gridView.GetFocusedRowCellValue(gridView.Columns["birim2"]));
            string t3 = Tools.getstring(gridView.GetFocusedRowCellValue(gridView.Columns["birim3"]));
            string t4 = Tools.getstring(gridView.GetFocusedRowCellValue(gridView.Columns["birim4"]));
            string t5 = Tools.getstring(gridView.GetFocusedRowCellValue(gridView.Columns["birim5"]));
            string t6 = Tools.getstring(gridView.GetFocusedRowCellValue(gridView.Columns["birim6"]));


            if (string.IsNullOrEmpty(t2))
            {

                if (view.FocusedColumn.FieldName == "birim2" || view.FocusedColumn.FieldName == "miktar2")
                {

                    view.FocusedColumn = view.Columns["AlisBirimFiyati"];
                    e.Cancel = true;
                }
            }
            if (string.IsNullOrEmpty(t3))
            {

                if (view.FocusedColumn.FieldName == "birim3" || view.FocusedColumn.FieldName == "miktar3")
                {

                    view.FocusedColumn = view.Columns["AlisBirimFiyati"];
                    e.Cancel = true;
                }
            }
            if (string.IsNullOrEmpty(t4))
            {

                if (view.FocusedColumn.FieldName == "birim4" || view.FocusedColumn.FieldName == "miktar4")
                {

                    view.FocusedColumn = view.Columns["AlisBirimFiyati"];
                    e.Cancel = true;
                }
            }
            if (string.IsNullOrEmpty(t5))
            {

                if (view.FocusedColumn.FieldName == "birim5" || view.FocusedColumn.FieldName == "miktar5")
                {

                    view.FocusedColumn = view.Columns["AlisBirimFiyati"];
                    e.Cancel = true;
                }
            }
            if (string.IsNullOrEmpty(t6))
            {

                if (view.FocusedColumn.FieldName == "birim6" || view.FocusedColumn.FieldName == "miktar6")
                {
                    view.FocusedColumn = view.Columns["AlisBirimFiyati"];
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Plain Tab is marked as an input key so that it reaches the control's `KeyDown` instead
        /// of moving focus in tab order. Shift+Tab keeps its normal behaviour.
        /// </summary>
        private void txtprojekodu_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
                if (e.Shift == false)
                {
                    e.IsInputKey = true;
                }
        }

        private void txtSaticiBelgeNo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
                if (e.Shift == false)
                {
                    e.IsInputKey = true;
                }
        }

        /// <summary>
        /// Enter or plain Tab moves focus to the seller payment plan control; the matching
        /// `PreviewKeyDown` is what lets Tab arrive here.
        /// </summary>
        private void txtSaticiBelgeNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && e.Shift == false))
            {
                UCSaticiVade.SetFocus();
            }
        }

        /// <summary>
        /// Enter or plain Tab jumps from the seller delivery date to the buyer document number.
        /// </summary>
        private void dtSaticiTeslimTarihi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && e.Shift == false))
            {
                txtAliciBelgeNo.Focus();
            }
        }

        /// <summary>
        /// Enter or plain Tab moves from the buyer document number to the buyer payment plan
        /// control.
        /// </summary>
        private void txtAliciBelgeNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && e.Shift == false))
            {
                UCAliciVade.SetFocus();
            }
        }

        private void txtAliciBelgeNo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
                if (e.Shift == false)
                {
                    e.IsInputKey = true;
                }
        }
        private void dtAliciTeslimTarihi_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
                if (e.Shift == false)
                {
                    e.IsInputKey = true;
                }
        }

        /// <summary>
        /// From the buyer delivery date, Enter or plain Tab moves into the line grid.
        /// </summary>
        private void dtAliciTeslimTarihi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && e.Shift == false))
            {
                GridFocus();
            }
        }

        /// <summary>
        /// Focuses the grid and, if it has rows, opens an editor on the first row's first visible
        /// column. With zero rows only the grid receives focus.
        /// </summary>
        public void GridFocus()
        {
            gridView.Focus();
            if (gridView.RowCount > 0)
            {
                gridView.FocusedRowHandle = 0;
                gridView.FocusedColumn = gridView.GetVisibleColumn(0);
                gridView.ShowEditor();
            }
        }
        /// <summary>
        /// Checked locks the advance payment at 100 and disables editing it. Unchecked re-enables
        /// the spin editor and clears its value.
        /// </summary>
        private void checkodemeyuzdeyuz_CheckedChanged(object sender, EventArgs e)
        {
            if (checkodemeyuzdeyuz.Checked)
            {
                spinonodeme.Enabled = false;
                spinonodeme.EditValue = 100;
            }
            else
            {
                spinonodeme.Enabled = true;
                spinonodeme.EditValue = null;
            }
        }

        /// <summary>
        /// Any advance payment above zero disables the full payment checkbox; zero or less enables
        /// it again.
        /// </summary>
        private void spinonodeme_EditValueChanged(object sender, EventArgs e)
        {
            if (spinonodeme.Value.getdeci() > 0)
            {
                checkodemeyuzdeyuz.Enabled = false;
            }
            else
            {
                checkodemeyuzdeyuz.Enabled = true;
            }
        }

        private void dtSaticiTeslimTarihi_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
                if (e.Shift == false)
                {
                    e.IsInputKey = true;
                }
        }

        /// <summary>
        /// Removes the focused line only if it has never been saved, which the code detects as
        /// `recordguid` equal to `Guid.Empty`. Rows with a stored GUID are left in place, and
        /// nothing happens when no data row is focused.
        /// </summary>
        private void btnsatirsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0)
                return;
            var rowView = (Satir)gridView.GetFocusedRow();
            if (rowView.recordguid == Guid.Empty)
            {
                gridView.DeleteRow(gridView.FocusedRowHandle);
            }
        }
    }
}
