/*
 * Validates and saves a sea-freight loading document built from the header controls, the
 * stock-line list dsStok and the container list dsKonteyners, and keeps a per-container stock
 * distribution grid in step with the focused container. The save handler runs a fixed chain of
 * checks, stopping at the first failure: header fields first, then container rows, then the
 * cross-check between container distributions and stock lines, then stock-line fields, the package
 * count and the attachments. Only when all of them pass does it show the loading indicator, build
 * a REEL_OSR_YUKLEME and pass it to mdlosr.YuklemeEvrakKaydet, clearing the form on success.
 * dsStokDagilimi is shared state: it is set to the focused container's StokDagilimi list, so rows
 * added or edited in the distribution grid land in that container and are seen by the save checks.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using ReelClassLibrary;
using ReelClassLibrary.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.DisTicaret;
using BririLix.SharedForms;
using ZallaNix;
using JalmeRia;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.IthalatYonetimi.Operasyonlar
{
	public partial class frm_122_ithalatyukleme : DevExpress.XtraBars.Ribbon.RibbonForm
	{
        /// <summary>
        /// Each failed check closes the loading indicator and shows a warning while the form is
        /// disabled. It then re-enables the form, moves focus to the offending control where there
        /// is one, and returns without saving, so only the first problem found is reported.
        /// </summary>
        private void btnKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Committing the active cell editors of both grids first makes the bound lists
                // hold any value the user is still typing before they are validated and saved.
                gridViewStok.PostEditor();
                gridViewKonteyner.PostEditor();
                // The sequence number must convert to a positive integer, so blank text and zero
                // are both rejected.
                if (TeldaRia.Tools.Tamsayi(txtsira.Text) <= 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Evrak Sıra Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtsira.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtAcenta.Text))
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Acenta Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtAcenta.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtGemiAdi.Text))
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Gemi Adı Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtGemiAdi.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtSaticiCariKod.Text))
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Satıcı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtSaticiCariKod.Focus();
                    return;
                }
                // Port lookups count as chosen only when their edit value converts to an integer
                // above zero.
                if (!(TeldaRia.Tools.Tamsayi(lookupYuklemeLimani.EditValue) > 0))
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Yükleme Limanı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    lookupYuklemeLimani.Focus();
                    return;
                }
                if (!(TeldaRia.Tools.Tamsayi(lookupVarisLimani.EditValue) > 0))
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Varış Limanı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    lookupVarisLimani.Focus();
                    return;
                }
                // A date counts as missing unless its year is after 1900, so an unset DateTime
                // (year 1) fails this check.
                if (!(TeldaRia.Tools.getdate(dtetd.DateTime).Year > 1900))
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "ETD Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    dtetd.Focus();
                    return;
                }
                if (!(TeldaRia.Tools.getdate(dteta.DateTime).Year > 1900))
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "ETA Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    dteta.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtHatAdi.Text))
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Hat Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtHatAdi.Focus();
                    return;
                }
                // Gross weight, net weight and CBM must each be strictly positive, so zero fails
                // as well as a negative value.
                if (TeldaRia.Tools.getdeci(clcBrutAgirlik.Value) <= 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Brüt Ağırlık Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    clcBrutAgirlik.Focus();
                    return;
                }
                if (TeldaRia.Tools.getdeci(clcNetAgirlik.Value) <= 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Net Ağırlık Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    clcNetAgirlik.Focus();
                    return;
                }
                if (TeldaRia.Tools.getdeci(clcCBM.Value) <= 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "CBM Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    clcCBM.Focus();
                    return;
                }
                // At least one container row is required before any per-container rule is checked.
                if (dsKonteyners.Count <= 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Konteyner Ebatlarını Ekleyiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // Every container must have a number, a bill of lading number, a positive unit
                // price and a currency code above zero.
                if (dsKonteyners.Any(x => TeldaRia.Tools.getstring(x.KonteynerNo) == string.Empty))
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Konteyner Numarası Girilmemiş Satırlar Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                if (dsKonteyners.Any(x => TeldaRia.Tools.getstring(x.KonsimentoNo) == string.Empty))
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Konşimento Numarası Girilmemiş Satırlar Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                if (dsKonteyners.Any(x => TeldaRia.Tools.getdeci(x.BirimFiyat) <= 0))
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Konteyner Birim Fiyatı Girilmemiş Satırlar Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                if (dsKonteyners.Any(x => TeldaRia.Tools.Tamsayi(x.Doviz) <= 0))
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Konteyner Döviz Cinsi Girilmemiş Satırlar Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // Every container needs at least one distribution row, and every distribution row
                // needs a positive quantity.
                if (dsKonteyners.Any(x => x.StokDagilimi.Count == 0))
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Konteyner Stok Dağılımı Girilmemiş Konteynerler Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                if (dsKonteyners.Any(x => x.StokDagilimi.Any(y => y.Miktar <= 0)))
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Konteyner Stok Dağılımında Girilmemiş Miktarlar Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // For each stock code in the stock lines, the total line quantity must equal that
                // code's quantity summed across every container's distribution. For example, lines
                // of 60 and 40 for one code give 100, and containers distributing 70 and 30 of it
                // match. Distribution rows whose code appears in no stock line are not compared
                // here.
                foreach (var item in dsStok.GroupBy(x => new { x.StokKodu }))
                {
                    var sd = dsKonteyners.Sum(x => x.StokDagilimi.Where(y => y.StokKodu == item.Key.StokKodu).Sum(y => y.Miktar));
                    if (item.Sum(x => x.Miktar) != sd)
                    {
                        Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, "Konteyner Stok Dağılımındaki Miktar Toplamı İle Evrak Miktarı Uyuşmuyor!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                }
                // Stock lines with a blank invoice number block the save.
                List<REEL_OSR_YUKLEME_SATIR> FNo = dsStok.FindAll(x => TeldaRia.Tools.getstring(x.FaturaNo) == string.Empty);
                if (FNo.Count > 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Fatura Numarası Boş Olan Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // Box width, length, height and coefficient are each rejected when they equal
                // zero.
                List<REEL_OSR_YUKLEME_SATIR> StokEn = dsStok.FindAll(x => TeldaRia.Tools.getdeci(x.StokBoxEn) == 0);
                if (StokEn.Count > 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Stok En  Bilgisi Girilmemiş Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                List<REEL_OSR_YUKLEME_SATIR> StokBoy = dsStok.FindAll(x => TeldaRia.Tools.getdeci(x.StokBoxBoy) == 0);
                if (StokBoy.Count > 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Stok Boy Bilgisi Girilmemiş Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                List<REEL_OSR_YUKLEME_SATIR> StokYukseklik = dsStok.FindAll(x => TeldaRia.Tools.getdeci(x.StokBoxYukseklik) == 0);
                if (StokYukseklik.Count > 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Stok Yükseklik Bilgisi Girilmemiş Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // Rejecting a zero coefficient here also keeps the division in the package-count
                // loop below from dividing by zero.
                List<REEL_OSR_YUKLEME_SATIR> StokKatsayi = dsStok.FindAll(x => TeldaRia.Tools.getdeci(x.StokBoxkatsayi) == 0);
                if (StokKatsayi.Count > 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Stok Katsayı Bilgisi Girilmemiş Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // Every stock line must have a positive quantity.
                if (dsStok.Any(x => x.Miktar <= 0))
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Miktar Girilmemiş Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The package count is the sum of quantity divided by box coefficient over every
                // line except one stock code, which is left out of the count. The sum must equal
                // the whole-number package count entered. For example, 120 at coefficient 12 plus
                // 50 at coefficient 25 gives 10 + 2 = 12. A fractional total such as 10.5 can
                // never match.
                decimal KapKontrol = 0;
                foreach (var cmd in dsStok.Where(x => x.StokKodu != "80.000120"))
                {
                    KapKontrol += (cmd.Miktar / cmd.StokBoxkatsayi);
                }
                if (KapKontrol != TeldaRia.Tools.Tamsayi(clcKapSayisi.Value))
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Kap Sayısı Uyuşmamaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The attachment check runs last, and its own message is shown when it fails.
                TeldaRia.DefaultReturn drkont = DosyaEkiKontrolu();
                if (!drkont.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, drkont.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // From here on all input has passed validation. The loading indicator is shown,
                // and the header fields are copied into the document object.
                REEL_OSR_YUKLEME item2 = new REEL_OSR_YUKLEME();
                item2.Evrak = new REEL_OSR_YUKLEME_EVRAK();
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // The record identity is taken from the text of the ID label.
                item2.Evrak.KayitGuid = TeldaRia.Tools.getguid(lblID.Text);
                item2.Evrak.Tip = 1;
                item2.Evrak.EvrakTarihi = dttarih.DateTime.Date;
                item2.Evrak.EvrakSeri = txtseri.Text;
                item2.Evrak.EvrakSira = TeldaRia.Tools.Tamsayi(txtsira.Text);
                item2.Evrak.AcentaCariKodu = txtAcenta.Text;
                item2.Evrak.GemiAdi = txtGemiAdi.Text;
                item2.Evrak.SaticiCariKodu = txtSaticiCariKod.Text;
                item2.Evrak.YuklemeLimaniID = TeldaRia.Tools.Tamsayi(lookupYuklemeLimani.EditValue);
                item2.Evrak.VarisLimaniID = TeldaRia.Tools.Tamsayi(lookupVarisLimani.EditValue);
                item2.Evrak.ETD = dtetd.DateTime.Date;
                item2.Evrak.ETA = dteta.DateTime.Date;
                // Arrival date and summary declaration fields are copied without any check, so
                // they may hold unset values.
                item2.Evrak.VarisTarihi = dtvaristarihi.DateTime.Date;
                item2.Evrak.HatAdi = txtHatAdi.Text;
                item2.Evrak.CBM = clcCBM.Value;
                item2.Evrak.BrutAgirlik = clcBrutAgirlik.Value;
                item2.Evrak.NetAgirlik = clcNetAgirlik.Value;
                item2.Evrak.KapSayisi = TeldaRia.Tools.Tamsayi(clcKapSayisi.Value);
                item2.Evrak.OzetBeyanNo = txtOzetBeyanNo.Text;
                item2.Evrak.OzetBeyanTarihi = dtOzenBeyanTarihi.DateTime.Date;
                // The document is always saved as approved and with sea as the transport mode.
                item2.Evrak.Onay = true;
                item2.Evrak.TasimaSekli = TasimaSekli.Deniz;
                // Detay and Konteyner end up referencing the form's own lists, not copies. The
                // container objects therefore carry the distribution lists edited in the grid.
                item2.Detay = new List<REEL_OSR_YUKLEME_SATIR>();
                item2.Detay = dsStok;
                item2.Konteyner = new List<REEL_OSR_YUKLEME_KONTEYNER>();
                item2.Konteyner = dsKonteyners;


                // A failed save shows the returned message and leaves the form's data in place so
                // the user can correct it and retry.
                TeldaRia.DefaultReturn dr = mdlosr.YuklemeEvrakKaydet(TeldaRia.Utilities.Oturum.o, item2);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                tl.MesajGoster(Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a successful save, the clear handler is called directly with null
                // arguments to reset the form for a new document.
                btntemizle_ItemClick(null, null);
            }
            catch (Exception exx)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, exx.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Each change of the focused container reloads the distribution grid, so it always shows
        /// the rows of the container currently selected.
        /// </summary>
        private void gridViewKonteyner_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            KonteynerStokDagiliminiGoster();
        }

        /// <summary>
        /// A distribution row can only be added while a valid container row is focused. Otherwise a
        /// warning is shown and nothing changes.
        /// </summary>
        private void btndagilimekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(gridViewKonteyner.IsValidRowHandle(gridViewKonteyner.FocusedRowHandle)))
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, "Konteyner Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            // The blank row has an empty KayitID and goes into the list currently bound to the
            // distribution grid. For a container with no rows yet, that list still has to be
            // attached to the container.
            dsStokDagilimi.Add(new REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI { KayitID = Guid.Empty });
            // Assigning dsStokDagilimi to the focused container's StokDagilimi makes the container
            // and the grid share one list. The new row and later edits then count in the save-time
            // distribution checks.
            REEL_OSR_YUKLEME_KONTEYNER item = (REEL_OSR_YUKLEME_KONTEYNER)gridViewKonteyner.GetFocusedRow();
            item.StokDagilimi = new List<REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI>();
            item.StokDagilimi = dsStokDagilimi;
            RefreshGridStokDagilimi();
        }

        /// <summary>
        /// Returns silently when no valid container is focused, leaving the grid on the previous
        /// list. Otherwise it points dsStokDagilimi at the focused container's own list reference,
        /// not a copy, and rebinds the grid. Rows added or edited afterwards therefore change that
        /// container directly. The newly created list is replaced at once by the container's list.
        /// </summary>
        void KonteynerStokDagiliminiGoster()
        {
            if (!(gridViewKonteyner.IsValidRowHandle(gridViewKonteyner.FocusedRowHandle))) return;
            REEL_OSR_YUKLEME_KONTEYNER item = (REEL_OSR_YUKLEME_KONTEYNER)gridViewKonteyner.GetFocusedRow();
            dsStokDagilimi = new List<REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI>();
            dsStokDagilimi = item.StokDagilimi;
            RefreshGridStokDagilimi();
        }
	}
}
