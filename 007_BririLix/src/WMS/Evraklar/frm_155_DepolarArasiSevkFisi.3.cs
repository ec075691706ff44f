/*
 * Event handlers for a depot-to-depot transfer form, which collect one stock line at a time, keep
 * a running list of lines (dsevrak) and a list of order lines (dssiparis), and then save
 * everything as one document. BtnEkle validates the entry fields, takes prices from a matching
 * order line, sends the line to mdl.Ekle, appends the returned row and adds its quantity to that
 * order line's read and remaining amounts. btnSatirSil takes those amounts back off, and btnKaydet
 * sends the header, the lines, the order lines and the notes to mdl.Kaydet. btnTemizle resets the
 * entry fields after each add and shows the location fields only for depots whose record has
 * location tracking on. The location buttons and the Enter key both end in a lookup that replaces
 * the typed location with the stored one.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.WMS;
using ZallaNix.WMS.Evraklar;
using static ZallaNix.WMS.Evraklar.mdl_155_DepolarArasiSevkFisi;
using DalleDex.WMS.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.WMS.Evraklar
{
    public partial class frm_155_DepolarArasiSevkFisi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Resets the line-entry fields for the next line, and also runs at the end of every
        /// successful add. TamPalet goes back to true, so the next line counts as a full pallet
        /// unless other code changes it.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            TamPalet = true;            
            txtStokKodu.Text = string.Empty;
            txtAciklama.Text = string.Empty;
            TxtStokAdi.Text = string.Empty;
            TxtParti.Text = string.Empty;
            txtLot.Text = string.Empty;
            clcMiktar.Value = 0;
            cmbBirim.Text = string.Empty;
            txtRenk.Text = string.Empty;
            // The color and size Tags are reset to 0 because BtnEkle converts them with
            // Tools.Tamsayi into renkpointer and bedenpointer, so a stale Tag would carry over the
            // previous line's variant.
            txtRenk.Tag = 0;
            txtBeden.Tag = 0;
            txtBeden.Text = string.Empty;
            txtStokKodu.Text = string.Empty;
            TxtKaynakLokasyon.Text = string.Empty;
            TxtValtavoLokasyon.Text = string.Empty;
            lytserino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The stock code field gets focus first, and the depot checks below may move focus on
            // to a location field.
            txtStokKodu.Focus();
            // The target depot record is read first, and on failure the method returns before the
            // source depot is checked, so the source location field keeps whatever visibility it
            // had.
            var result = mdldepo.ReadDataReel(Utilities.Oturum.o, Tools.Tamsayi(txtValtavoDepo.Text));
            if (!result.Basarili)
            {
                Loading.Close(); Enabled = false; tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); Enabled = true;
                return;
            }
            List<REEL_DEPOLAR> data = Newtonsoft.Json.JsonConvert.DeserializeObject<List<REEL_DEPOLAR>>(result.Sonuc);
            // When several records come back, the last one decides whether the location row is
            // shown.
            foreach (REEL_DEPOLAR item in data)
            {
                if (item.depo_lokasyontakibi == true)
                {
                    lytValtavoLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    TxtValtavoLokasyon.Focus();
                }
                else
                {
                    lytValtavoLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }

            // The source depot is checked second, so when both depots track locations the later
            // Focus call wins and the cursor ends in the source location field.
            result = mdldepo.ReadDataReel(Utilities.Oturum.o, Tools.Tamsayi(txtKaynakDepo.Text));
            if (!result.Basarili)
            {
                Loading.Close(); Enabled = false; tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); Enabled = true;
                return;
            }
            data = Newtonsoft.Json.JsonConvert.DeserializeObject<List<REEL_DEPOLAR>>(result.Sonuc);
            foreach (REEL_DEPOLAR item in data)
            {
                if (item.depo_lokasyontakibi == true)
                {
                    lytKaynakLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    TxtKaynakLokasyon.Focus();
                }
                else
                {
                    lytKaynakLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Adds one transfer line. The inputs are validated in a fixed order, the header and line
        /// objects are built from the form, and the line is priced from an open order line when one
        /// matches. The line is then sent to mdl.Ekle together with the current lines and order
        /// lines. On success the returned row is appended, the order totals are updated and the
        /// entry fields are cleared.
        /// </summary>
        private void BtnEkle_Click(object sender, EventArgs e)
        {
            try
            {
                // Each failed check closes the loading indicator, shows its warning with the form
                // disabled, moves focus to the offending control and stops.
                if (txtStokKodu.EditValue == null)
                {
                    Loading.Close(); Enabled = false; tl.MesajGoster(this.Text, "StokKodu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning); Enabled = true;
                    txtStokKodu.Focus(); return;
                }
                if (cmbBirim.EditValue == null)
                {
                    Loading.Close(); Enabled = false; tl.MesajGoster(this.Text, "Birim Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning); Enabled = true;
                    cmbBirim.Focus(); return;
                }
                if (clcMiktar.Value <= 0)
                {
                    Loading.Close(); Enabled = false; tl.MesajGoster(this.Text, "Miktar Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning); Enabled = true;
                    clcMiktar.Focus(); return;
                }
                var miktar = clcMiktar.Value;
                // Limits the number of characters in the quantity's string form, and the decimal
                // separator and fraction digits count too. For example, 12.5 gives four
                // characters, so a limit of 3 rejects it, while 125 passes.
                if (Tools.Tamsayi(miktar.ToString().Length) > Tools.Tamsayi(prmSayimKarakterSayisi.sonuc))
                {
                    Loading.Close(); Enabled = false; tl.MesajGoster(this.Text, "Miktar Kontrol Ediniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning); Enabled = true;
                    clcMiktar.Focus(); return;
                }
                // The loading indicator is shown only after validation passes, and every later
                // exit path closes it again.
                Loading.Show(Utilities.Oturum.o, this);
                var _evrak = new Evrak()
                {
                    Belgeno = txtbelgeno.Text,
                    BelgeTarihi = dtbelgetarihi.DateTime.Date,
                    EvrakNo = txtseri.Text,
                    EvrakSira = Tools.Tamsayi(txtsira.Text),
                    ValtavoDepo = Tools.Tamsayi(txtValtavoDepo.Text),
                    KaynakDepo = Tools.Tamsayi(txtKaynakDepo.Text),
                    Tarih = dttarih.DateTime.Date,
                    TeslimAlan = Tools.getstring(txtTeslimAlan.Text),
                    Teslimeden = Tools.getstring(txtTeslimEden.Text),
                    KaynakDepoLokasyon = Tools.getstring(TxtKaynakLokasyon.Text),
                    ValtavoDepoLokasyon = Tools.getstring(TxtValtavoLokasyon.Text)
                };
                // The pallet barcode is read from the stock code field's Tag, and the unit number
                // is the 1-based position of the selected unit in the combo. For example, the
                // first item gives 1.
                var stok = new StokBase()
                {
                    stokkodu = txtStokKodu.Text,
                    stokismi = TxtStokAdi.Text,
                    renk = txtRenk.Text,
                    beden = txtBeden.Text,
                    renkpointer = Tools.Tamsayi(txtRenk.Tag),
                    bedenpointer = Tools.Tamsayi(txtBeden.Tag),
                    parti = TxtParti.Text,
                    lotno = Tools.Tamsayi(txtLot.Text),
                    miktar = Tools.getdeci(clcMiktar.Value),
                    birim = Tools.getstring(cmbBirim.SelectedItem),
                    birimpoint = Tools.Tamsayi(cmbBirim.SelectedIndex) + 1,
                    ValtavoLokasyon = TxtValtavoLokasyon.Text,
                    KaynakLokasyon = TxtKaynakLokasyon.Text,
                    ProjeKodu = txtProjeKodu.Text,
                    Serino = txtSerino.Text,
                    PaletBarkodu = Tools.getstring(txtStokKodu.Tag),
                    TamPalet = TamPalet,
                    aciklama = Tools.getstring(txtAciklama.Text)
                };
                // Takes the first order line with the same stock code, lot and parti that still
                // has a positive remaining amount. If there is none, the price and discount fields
                // keep their defaults and no order guid is attached.
                var sipbilgi = dssiparis.Where(sx => sx.stokkodu == Tools.getstring(stok.stokkodu) && sx.parti == Tools.getstring(stok.parti) && sx.lotno == Tools.Tamsayi(stok.lotno) && sx.kalan > 0).FirstOrDefault();
                decimal cb = 1;
                if (sipbilgi != null)
                {
                    stok.birimfiyat = Tools.getdeci(sipbilgi.birimfiyat);
                    stok.isk1yuzde = Tools.getdeci(sipbilgi.isk1yuzde);
                    stok.isk2yuzde = Tools.getdeci(sipbilgi.isk2yuzde);
                    stok.isk3yuzde = Tools.getdeci(sipbilgi.isk3yuzde);
                    stok.isk4yuzde = Tools.getdeci(sipbilgi.isk4yuzde);
                    stok.isk5yuzde = Tools.getdeci(sipbilgi.isk5yuzde);
                    stok.isk6yuzde = Tools.getdeci(sipbilgi.isk6yuzde);
                    stok.sipguid = sipbilgi.sipguid;
                    var genelTutar = stok.tutar = stok.vergiyuzde = stok.birimfiyat * Tools.getdeci(clcMiktar.Value) * cb;
                    // The six discount percentages are applied one after another through nested
                    // Tools.YuzdeDus calls, each on the result of the previous one, starting from
                    // tutar. The final amount then goes into Tools.YuzdeBul with vergiyuzde to
                    // give vergi.
                    stok.vergi = Tools.YuzdeBul(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(stok.tutar, stok.isk1yuzde), stok.isk2yuzde), stok.isk3yuzde), stok.isk4yuzde), stok.isk5yuzde), stok.isk6yuzde), stok.vergiyuzde);
                }


                // The current lines and order lines are passed as new lists built with ToList. The
                // result text is deserialized as the single new row.
                var result = mdl.Ekle(_evrak, stok, dsevrak.ToList(), dssiparis.ToList());
                if (!result.Basarili)
                {
                    Loading.Close(); Enabled = false; tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); Enabled = true;
                    return;
                }
                var gelenVeri = Newtonsoft.Json.JsonConvert.DeserializeObject<SrcEvrak>(result.Sonuc);
                // The order line is found again by the guid on the returned row, compared
                // case-insensitively. Its read amount grows by the returned quantity, and the
                // remaining amount is recomputed as ordered minus read. For example, ordered 10,
                // read 4 and a returned 3 give read 7 and remaining 3.
                sipbilgi = dssiparis.Where(sx => sx.sipguid.ToLower() == gelenVeri.sipguid.ToLower()).FirstOrDefault();
                if (sipbilgi != null)
                {
                    decimal cbr = 1;
                    sipbilgi.okunan = Tools.getdeci(sipbilgi.okunan) + Tools.getdeci(gelenVeri.miktar) * cbr;
                    sipbilgi.kalan = Tools.getdeci(sipbilgi.miktar) - Tools.getdeci(sipbilgi.okunan);
                }
                dsevrak.Add(gelenVeri);
                // The grid is rebound to dsevrak and both grids are refreshed, so the new row and
                // the changed order totals appear.
                gridControl1.DataSource = dsevrak;
                gridControl1.RefreshDataSource();
                gridControl2.RefreshDataSource();
                // Clearing runs only after the row is stored, because it wipes the fields that the
                // objects above were built from.
                btnTemizle_Click(null, null);
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close(); Enabled = false; tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error); Enabled = true;
            }
        }

        /// <summary>
        /// Removes the focused line and gives its quantity back to its order line. A negative
        /// focused row handle means no data row is focused, so nothing happens.
        /// </summary>
        private void btnSatirSil_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView1.FocusedRowHandle < 0)
                {
                    return;
                }
                // The focused row's id column is used to find the matching object in dsevrak, and
                // if nothing matches only the grids are refreshed.
                string id = Tools.getstring(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["id"]));
                var satir = dsevrak.Where(sr => sr.id == id).FirstOrDefault();
                if (satir != null)
                {
                    // Matches the order line by guid, comparing upper-cased values here where
                    // BtnEkle compares lower-cased ones. Both comparisons ignore case.
                    var sipbilgi = dssiparis.Where(sx => sx.sipguid.ToUpper() == satir.sipguid.ToUpper()).FirstOrDefault();
                    if (sipbilgi != null)
                    {
                        // Reverses the add. For example, ordered 10, read 7 and a removed line of
                        // 3 give read 4 and remaining 6. A remaining amount below zero is set to
                        // 0.
                        sipbilgi.okunan = Tools.getdeci(sipbilgi.okunan) - Tools.getdeci(satir.miktar);
                        sipbilgi.kalan = sipbilgi.miktar - Tools.getdeci(sipbilgi.okunan);
                        if (sipbilgi.kalan < 0)
                        {
                            sipbilgi.kalan = 0;
                        }
                    }
                    dsevrak.Remove(satir);
                }
                gridControl1.RefreshDataSource();
                gridControl2.RefreshDataSource();
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close(); Enabled = false; tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error); Enabled = true;
            }
        }

        /// <summary>
        /// Saves the whole document. The header here carries no location fields, and it is sent
        /// along with the line list, the order lines, the ten note fields and the two STOKHAREKET
        /// values to mdl.Kaydet.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                var _evrak = new Evrak()
                {
                    Belgeno = txtbelgeno.Text,
                    BelgeTarihi = dtbelgetarihi.DateTime.Date,
                    EvrakNo = txtseri.Text,
                    EvrakSira = Tools.Tamsayi(txtsira.Text),
                    ValtavoDepo = Tools.Tamsayi(txtValtavoDepo.Text),
                    KaynakDepo = Tools.Tamsayi(txtKaynakDepo.Text),
                    Tarih = dttarih.DateTime.Date,
                    Teslimeden = Tools.getstring(txtTeslimEden.Text),
                    TeslimAlan = Tools.getstring(txtTeslimAlan.Text),

                };
                var _evrakaciklama = new EvrakAciklamalari()
                {
                    aciklama1 = txtaciklama1.Text,
                    aciklama2 = txtaciklama2.Text,
                    aciklama3 = txtaciklama3.Text,
                    aciklama4 = txtaciklama4.Text,
                    aciklama5 = txtaciklama5.Text,
                    aciklama6 = txtaciklama6.Text,
                    aciklama7 = txtaciklama7.Text,
                    aciklama8 = txtaciklama8.Text,
                    aciklama9 = txtaciklama9.Text,
                    aciklama10 = txtaciklama10.Text,
                };
                var result = mdl.Kaydet(_evrak, dsevrak.ToList(), dssiparis.ToList(), _evrakaciklama, STOKHAREKETEVRAKTIP, STOKHAREKETCINS);
                if (!result.Basarili)
                {
                    Loading.Close(); Enabled = false; tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); Enabled = true;
                    return;
                }
                var gelenveri = Newtonsoft.Json.JsonConvert.DeserializeObject<Evrak>(result.Sonuc);
                // The confirmation shows the series and sequence number taken from the form
                // fields, not from the returned data.
                tl.MesajGoster($"{_evrak.EvrakNo}-{_evrak.EvrakSira} nolu Depo Sevk Oluşturulmuştur!", "Kayıt Tamamlanmıştır.", MessageBoxButtons.OK, MessageBoxIcon.Question);
                // After a successful save the form is reset through btnYeni_Click.
                btnYeni_Click(null, null);
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close(); Enabled = false; tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error); Enabled = true;
            }
        }

        /// <summary>
        /// Searches locations in the source depot, passing the form's own Tag as an integer
        /// together with the depot number. The result table is shown through F10 with ShowDialog,
        /// and the loading indicator is closed before that modal call.
        /// </summary>
        private void TxtKaynakLokasyon_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {                
                Loading.Show(Utilities.Oturum.o, this);
                var result = mdllokasyon.LokasyonArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), Tools.Tamsayi(txtKaynakDepo.Text));
                if (!result.Basarili)
                {
                    Loading.Close(); Enabled = false; tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); Enabled = true;
                    return;
                }                
                DataTable data = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                F10 depoYesil = new F10(data, Size, Location);
                Loading.Close();
                depoYesil.ShowDialog();
                if (depoYesil.selected == true)
                {
                    // When selected is true, the value from GetValue(0) becomes the location text.
                    // A simulated Enter then runs the same lookup as typing the code and pressing
                    // Enter.
                    TxtKaynakLokasyon.Text = Tools.getstring(depoYesil.GetValue(0));
                    // Keys.Enter and Keys.Return are the same value, so the KeyDown check passes.
                    TxtKaynakLokasyon_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                depoYesil.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close(); Enabled = false; tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error); Enabled = true;
            }
        }

        /// <summary>
        /// Same flow as the source location button, but searching the target depot and writing into
        /// the target location field.
        /// </summary>
        private void TxtValtavoLokasyon_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                var result = mdllokasyon.LokasyonArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), Tools.Tamsayi(txtValtavoDepo.Text));
                if (!result.Basarili)
                {
                    Loading.Close(); Enabled = false; tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); Enabled = true;
                    return;
                }
               
                DataTable data = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                F10 depoYesil = new F10(data, Size, Location);
                Loading.Close();
                depoYesil.ShowDialog();
                if (depoYesil.selected == true)
                {
                    TxtValtavoLokasyon.Text = Tools.getstring(depoYesil.GetValue(0));
                    TxtValtavoLokasyon_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                depoYesil.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close(); Enabled = false; tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error); Enabled = true;
            }
        }
        /// <summary>
        /// On Enter with non-empty text, looks up the typed location in the source depot and
        /// replaces the text with the first record's ls_lokasyon. Focus then moves to the target
        /// location field, even when the lookup returns no records. On a failed lookup the method
        /// returns before moving focus.
        /// </summary>
        private void TxtKaynakLokasyon_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {                
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(TxtKaynakLokasyon.Text))
                    {
                        var result = mdllokasyon.ReadData(Utilities.Oturum.o, TxtKaynakLokasyon.Text, Tools.Tamsayi(txtKaynakDepo.Text));
                        if (!result.Basarili)
                        {
                            Loading.Close(); Enabled = false; tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); Enabled = true;
                            return;
                        }
                       
                        List<REEL_LOKASYON> data = Newtonsoft.Json.JsonConvert.DeserializeObject<List<REEL_LOKASYON>>(result.Sonuc);
                        foreach (REEL_LOKASYON item in data)
                        {
                            TxtKaynakLokasyon.Text = item.ls_lokasyon;
                            break;
                        }
                        TxtValtavoLokasyon.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                Loading.Close(); Enabled = false; tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error); Enabled = true;
            }
        }

        /// <summary>
        /// Same lookup against the target depot, except that focus stays in this field afterwards.
        /// </summary>
        private void TxtValtavoLokasyon_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {                
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(TxtValtavoLokasyon.Text))
                    {
                        var result = mdllokasyon.ReadData(Utilities.Oturum.o, TxtValtavoLokasyon.Text, Tools.Tamsayi(txtValtavoDepo.Text));
                        if (!result.Basarili)
                        {
                            Loading.Close(); Enabled = false; tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); Enabled = true;
                            return;
                        }
                        List<REEL_LOKASYON> data = Newtonsoft.Json.JsonConvert.DeserializeObject<List<REEL_LOKASYON>>(result.Sonuc);
                        foreach (REEL_LOKASYON item in data)
                        {
                            TxtValtavoLokasyon.Text = item.ls_lokasyon;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Loading.Close(); Enabled = false; tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error); Enabled = true;
            }
        }

        /// <summary>
        /// Enter in the quantity field adds the line directly, so the usual add checks and clearing
        /// apply.
        /// </summary>
        private void clcMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { BtnEkle_Click(null, null); }
        }
    }
}
