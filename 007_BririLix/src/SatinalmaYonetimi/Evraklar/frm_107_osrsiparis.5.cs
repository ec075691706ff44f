/*
 * Handles the order form's toolbar actions, working on the `data` list behind `gridView` and
 * calling `RefreshGrid` after any change to the rows. The attachment dialog stores its result in
 * `_dataAttachments`, and `CheckFileAttachments` later reads that list to decide whether the
 * required proforma attachment is present. Two price buttons load price lists for the focused
 * row's item code, show them in an `F10` picker and copy the chosen values back into the row.
 * Other buttons duplicate the focused row, add a pallet row from a copy of it, or send the project
 * code for the current record.
 */
using Utilities = TeldaRia.Utilities;
using AutoUpdaterDotNET;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using ReelClassLibrary.PririLia.SatisYonetimi.Kartlar;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.Sistem.Kartlar;
using BririLix.Sistem.Raporlar;
using BririLix.UserControl;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;


namespace BririLix.SatinalmaYonetimi.Evraklar
{
    public partial class frm_107_osrsiparis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void btnattachment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A single attachment type entry tied to table `REEL_OSR_EVRAK` and the current
            // `kayitID`, so the dialog lists and stores files for this record only.
            List<DosyaEkTipleri> DosyaEkTipleri = new List<DosyaEkTipleri>()
            {
                new DosyaEkTipleri { TableName="REEL_OSR_EVRAK",  TableKayitGuid=kayitID},

            };

            bool SilmeIstegiGonder = true, webservis = true, YuklemeIstegiGonder = true;
            // Deletion and upload requests are always enabled; the `webservis` flag stays true
            // only for a new document and is turned off when an existing one is opened.
            if (!YeniEvrak)
            {
                webservis = false;
            }
            BririLix.Sistem.Kartlar.frmAttachments frm = new BririLix.Sistem.Kartlar.frmAttachments(false, TeldaRia.Tools.Tamsayi(Tag), DosyaEkTipleri, null, SilmeIstegiGonder, YuklemeIstegiGonder, webservis);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();

            // The dialog's `Ekler` replaces `_dataAttachments` once the dialog closes. If this
            // button is never clicked, `CheckFileAttachments` sees whatever `_dataAttachments`
            // held before.
            _dataAttachments = frm.Ekler;
        }

        /// <summary>
        /// Succeeds only when `_dataAttachments` has at least one entry and no entry of type
        /// "103-Proforma Inv.-Fatura" has an empty `Ekler` list. For example, two entries where the
        /// 103 entry has zero files fail with one message line. A list with no 103 entry at all
        /// passes.
        /// </summary>
        private DefaultReturn CheckFileAttachments()
        {
            DefaultReturn check = new DefaultReturn();
            StringBuilder resultText = new StringBuilder();
            try

            {

                // An empty list fails at once with its own message. A null list throws here, and
                // the exception text becomes `Sonuc` through the catch.
                if (_dataAttachments.Count == 0)
                {
                    check.Basarili = false;
                    check.Sonuc = "Projeye Ait Proforma Faturayı Ekleyiniz!";

                    return check;
                }
                foreach (var item in _dataAttachments)
                {
                    if (item.DosyaTuru == "103-Proforma Inv.-Fatura")
                    {
                        if (item.Ekler.Count == 0)
                        {
                            // One line is added per matching entry with no files, so two such
                            // entries give the message twice.
                            resultText.AppendLine("Proforma Fatura Ekleyiniz!");
                        }
                    }
                }

                if (resultText.Length > 0)
                {
                    check.Basarili = false;
                    check.Sonuc = resultText.ToString();

                    return check;
                }
                check.Basarili = true;
            }
            catch (Exception ex)
            {
                check.Basarili = false;
                check.Sonuc = ex.ToString();
            }
            return check;
        }

        /// <summary>
        /// Fills the focused row's purchase price from price list kind 0. The focused row is read,
        /// the lists are fetched under a loading overlay, shown in an `F10` picker, and the chosen
        /// list number and price are written back.
        /// </summary>
        private void btnAlisFiyati_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits any cell still being edited, so the row object read below holds the
                // typed values.
                gridView.PostEditor();
                if (!gridView.IsValidRowHandle(gridView.FocusedRowHandle))
                {
                    SharedForms.Loading.Close();
                    // The form is disabled while the message box is open and enabled again after
                    // it closes. The same pattern is used for every message in this file.
                    Enabled = false;
                    tl.MesajGoster(Text, "Satır Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                mdl_107_osrsiparis.Satir m = (mdl_107_osrsiparis.Satir)gridView.GetFocusedRow();
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // On success `Sonuc` carries a JSON list of prices; on failure it carries the
                // message shown to the user.
                var r = mdlfiyat.Listele(Utilities.Oturum.o, 0, m.kod);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                List<LANVEVIK_SATIS_FIYATLARI> flist = JsonConvert.DeserializeObject<List<LANVEVIK_SATIS_FIYATLARI>>(r.Sonuc);
                // Column order matters: after the picker closes, `GetValue(0)` reads "Liste No"
                // and `GetValue(3)` reads "Alış Fiyatı" by position, so inserting or moving a
                // column changes which values are copied.
                DataTable dt = new DataTable();

                DataColumn dtc = new DataColumn();

                dtc = new DataColumn();
                dtc.DataType = System.Type.GetType("System.Int32");
                dtc.ColumnName = "Liste No";
                dt.Columns.Add(dtc);
                dtc = new DataColumn();
                dtc.DataType = System.Type.GetType("System.DateTime");
                dtc.ColumnName = "Baş. Tarihi";
                dt.Columns.Add(dtc);
                dtc = new DataColumn();
                dtc.DataType = System.Type.GetType("System.DateTime");
                dtc.ColumnName = "Bitiş Tarihi";
                dt.Columns.Add(dtc);
                dtc = new DataColumn();
                dtc.DataType = System.Type.GetType("System.Decimal");
                dtc.ColumnName = "Alış Fiyatı";
                dt.Columns.Add(dtc);
                dtc = new DataColumn();
                dtc.DataType = System.Type.GetType("System.String");
                dtc.ColumnName = "Alış Dövizi";
                dt.Columns.Add(dtc);

                foreach (LANVEVIK_SATIS_FIYATLARI item in flist)
                {
                    DataRow dr = dt.NewRow();
                    dr["Liste No"] = item.ssf_listeno;
                    dr["Baş. Tarihi"] = item.ssf_baslangic;
                    dr["Bitiş Tarihi"] = item.ssf_bitis;
                    dr["Alış Fiyatı"] = item.ssf_fiyati;
                    dr["Alış Dövizi"] = item.doviz;

                    dt.Rows.Add(dr);
                }
                F10 f10 = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();

                Enabled = false;
                // Any `Double` or `decimal` column in the picker gets four-decimal display and a
                // sum footer. In this table that is the price column, if the picker keeps the
                // `DataTable` column types.
                for (int i = 0; i < f10.gridviewf10.Columns.Count; i++)
                {
                    if (f10.gridviewf10.Columns[i].ColumnType == typeof(Double) || f10.gridviewf10.Columns[i].ColumnType == typeof(decimal))
                    {
                        f10.gridviewf10.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        f10.gridviewf10.Columns[i].DisplayFormat.FormatString = "N4";
                        f10.gridviewf10.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        f10.gridviewf10.Columns[i].SummaryItem.DisplayFormat = "{0:n4}";
                    }
                }
                f10.ShowDialog();
                // When nothing is selected, the row is left unchanged but the grid is still
                // refreshed below.
                if (f10.selected)
                {
                    // Example: choosing a row with list 12 and price 4.5 sets `AlisBirimFiyati` to
                    // 4.5 and `FiyatListeNo` to 12.
                    m.AlisBirimFiyati = Tools.getdeci(f10.GetValue(3));
                    m.FiyatListeNo = Tools.Tamsayi(f10.GetValue(0));
                }

                // Disposed only after `GetValue` has been read, since the values come from the
                // picker.
                f10.Dispose();

                Enabled = true;
                RefreshGrid();
            }
            catch (Exception ex)
            {
                // Any failure, including JSON deserialization, closes the overlay and shows the
                // full exception text.
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }

        }

        /// <summary>
        /// Same flow as the purchase price button, but requests price list kind 1 and builds a
        /// seven-column table that also includes currency price data.
        /// </summary>
        private void btnSatisFiyati_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridView.PostEditor();
                if (!gridView.IsValidRowHandle(gridView.FocusedRowHandle))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Satır Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                mdl_107_osrsiparis.Satir m = (mdl_107_osrsiparis.Satir)gridView.GetFocusedRow();
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                var r = mdlfiyat.Listele(Utilities.Oturum.o, 1, m.kod);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                List<LANVEVIK_SATIS_FIYATLARI> flist = JsonConvert.DeserializeObject<List<LANVEVIK_SATIS_FIYATLARI>>(r.Sonuc);
                DataTable dt = new DataTable();
                DataColumn dtc = new DataColumn();

                dtc = new DataColumn();
                dtc.DataType = System.Type.GetType("System.Int32");
                dtc.ColumnName = "Liste No";
                dt.Columns.Add(dtc);
                dtc = new DataColumn();
                dtc.DataType = System.Type.GetType("System.DateTime");
                dtc.ColumnName = "Baş. Tarihi";
                dt.Columns.Add(dtc);
                dtc = new DataColumn();
                dtc.DataType = System.Type.GetType("System.DateTime");
                dtc.ColumnName = "Bitiş Tarihi";
                dt.Columns.Add(dtc);
                dtc = new DataColumn();
                dtc.DataType = System.Type.GetType("System.Decimal");
                dtc.ColumnName = "Satış Fiyatı";
                dt.Columns.Add(dtc);
                dtc = new DataColumn();
                dtc.DataType = System.Type.GetType("System.String");
                dtc.ColumnName = "Satış Dövizi";
                dt.Columns.Add(dtc);
                // Positions read after selection are 0 "Liste No", 3 "Satış Fiyatı" and 5 "Dövizli
                // Fiyat". "Dövizli Fiyat" is filled from `ssf_alisfiyati` and "Döviz Cinsi" from
                // `alisdoviz`.
                dtc = new DataColumn();
                dtc.DataType = System.Type.GetType("System.Decimal");
                dtc.ColumnName = "Dövizli Fiyat";
                dt.Columns.Add(dtc);
                dtc = new DataColumn();
                dtc.DataType = System.Type.GetType("System.String");
                dtc.ColumnName = "Döviz Cinsi";
                dt.Columns.Add(dtc);

                foreach (LANVEVIK_SATIS_FIYATLARI item in flist)
                {
                    DataRow dr = dt.NewRow();
                    dr["Liste No"] = item.ssf_listeno;
                    dr["Baş. Tarihi"] = item.ssf_baslangic;
                    dr["Bitiş Tarihi"] = item.ssf_bitis;
                    dr["Satış Fiyatı"] = item.ssf_fiyati;
                    dr["Satış Dövizi"] = item.doviz;
                    dr["Dövizli Fiyat"] = item.ssf_alisfiyati;
                    dr["Döviz Cinsi"] = item.alisdoviz;

                    dt.Rows.Add(dr);
                }
                F10 f10 = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();

                Enabled = false;
                // Unlike the purchase handler, no numeric display format is set on the picker
                // columns before it is shown.
                f10.ShowDialog();
                if (f10.selected)
                {
                    // Example: a selected row with list 3, price 100 and currency price 5 sets
                    // `SatisFiyatListeNo` 3, `TLSatisBirimFiyati` 100 and
                    // `Dovizlisatisbirimfiyati` 5.
                    m.SatisFiyatListeNo = Tools.Tamsayi(f10.GetValue(0));
                    m.TLSatisBirimFiyati = Tools.getdeci(f10.GetValue(3));
                    m.Dovizlisatisbirimfiyati = Tools.getdeci(f10.GetValue(5));
                }

                f10.Dispose();

                Enabled = true;
                RefreshGrid();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }


        private void btnsipariskapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Appends a copy of the focused row. A negative handle, meaning no data row is focused,
        /// makes the button do nothing.
        /// </summary>
        private void bntSatirEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0)
                return;

            mdl_107_osrsiparis.Satir m = (mdl_107_osrsiparis.Satir)gridView.GetFocusedRow();
            // Serializing and deserializing gives a separate object, so editing the new row does
            // not change the row it was copied from.
            mdl_107_osrsiparis.Satir satir = JsonConvert.DeserializeObject<mdl_107_osrsiparis.Satir>(Tools.tojson(m));
            data.Add(satir);
            RefreshGrid();
            // After the refresh, the purchase price column is made editable so the copy's price
            // can be typed in.
            gridView.Columns["AlisBirimFiyati"].OptionsColumn.AllowEdit = true;


        }

        /// <summary>
        /// Adds a pallet row built from a copy of the focused row. Only the fields set below are
        /// changed; every other field keeps the copied value.
        /// </summary>
        private void btnPaletEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0)
                return;

            mdl_107_osrsiparis.Satir m = (mdl_107_osrsiparis.Satir)gridView.GetFocusedRow();
            mdl_107_osrsiparis.Satir satir = JsonConvert.DeserializeObject<mdl_107_osrsiparis.Satir>(Tools.tojson(m));
            satir.kod = "80.000120";
            satir.isim = "STANDART PALET";

            // All six quantity slots are zeroed. Only the first unit is set to "ADET"; the other
            // five units are blanked.
            satir.miktar1 = 0;
            satir.birim1 = "ADET";
            satir.miktar2 = 0;
            satir.birim2 = "";
            satir.miktar3 = 0;
            satir.birim3 = "";
            satir.miktar4 = 0;
            satir.birim4 = "";
            satir.miktar5 = 0;
            satir.birim5 = "";
            satir.miktar6 = 0;
            satir.birim6 = "";


            // Every price field and `Kur` is reset to zero, so the pallet row starts without
            // prices inherited from the copied row.
            satir.AlisBirimFiyati = 0;
            satir.AlicininSatisFiyati = 0;
            satir.Dovizlisatisbirimfiyati = 0;
            satir.TLSatisBirimFiyati = 0;
            satir.Kur = 0;


            data.Add(satir);
            RefreshGrid();
            gridView.Columns["AlisBirimFiyati"].OptionsColumn.AllowEdit = true;


        }

        /// <summary>
        /// Sends the project code text together with `kayitID`. A failed result shows its `Sonuc`
        /// as a warning; success shows a confirmation message.
        /// </summary>
        private void btnProjeGuncelle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DefaultReturn r = mdl.ProjeKoduCariGuncelle(txtprojekodu.Text, kayitID);
                if (!r.Basarili)
                {
                    tl.ShowWarningMessage(this, Text, r.Sonuc);
                    return;
                }
                else
                {
                    tl.ShowInformationMessage(this, Text, "Proje Güncellenmiştir!");
                }

            }
            catch (Exception ex)
            {
                // Exceptions are shown with their full text in an error box.
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Disposes the designer's `components` container, when it exists and disposal is explicit,
        /// before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
