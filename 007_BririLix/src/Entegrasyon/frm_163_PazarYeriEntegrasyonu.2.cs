/*
 * Event handlers for a ribbon form that loads marketplace data into one shared grid (grdsrc with
 * view vwsrc) and sends the rows the user ticks back through the model object mdl. Listing
 * handlers clear the grid, call a mdl method, and on success deserialize the returned JSON into a
 * list that becomes the grid's data source. Each call returns Basarili and Sonuc, and on failure
 * Sonuc is shown as an error message. Action handlers cast the grid's current DataSource back to
 * the list type of the matching listing, so that listing must be loaded first. After a successful
 * transfer the handler reruns its listing to refresh.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using BririLix.SharedForms;
using ZallaNix.Entegrasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Entegrasyon

{
    public partial class frm_163_PazarYeriEntegrasyonu : RibbonForm
    {
        /// <summary>
        /// Sends the ticked rows that are not yet transferred to mdl.trendyoltedarikedilemiyor.
        /// This only runs while trendyolaktarabilir is true; when it is false, the loading
        /// indicator just opens and closes with no message.
        /// </summary>
        private void btnTrendyolTedarikEdilemiyor_ItemClick(object sender, ItemClickEventArgs e)
        {
            Loading.Show(Utilities.Oturum.o, this);
            if (trendyolaktarabilir)
            {
                // Commits any checkbox still being edited, so the latest sec value is in the list
                // before it is filtered.
                vwsrc.PostEditor();
                var datasource = (List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi>)grdsrc.DataSource;
                // The emptiness check counts every ticked row, while the call below passes only
                // the ticked rows whose aktarildi is false.
                if (datasource.Where(x => x.sec).ToList().Count() > 0)
                {
                    var r = mdl.trendyoltedarikedilemiyor(datasource.Where(x => x.sec && x.aktarildi == false).ToList());
                    if (r.Basarili)
                    {
                        tl.MesajGoster("Bilgi", "İşlem Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        // Reloads the new-order listing, passing null sender and args.
                        this.btnTrendYolYeniSiparisListele_ItemClick(null, null);
                    }
                    else
                    {
                        tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    tl.MesajGoster(Text, "Aktarilacak Seçim Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            Loading.Close();
        }
        /// <summary>
        /// Loads the Trendyol stock and price update lines. Unlike most handlers here, it shows no
        /// loading indicator.
        /// </summary>
        private void btntrendyolstoklistesi_ItemClick(object sender, ItemClickEventArgs e)
        {
            var r = mdl.trendyolstokfiyatguncellemelistesi(false);
            if (r.Basarili)
            {
                // Columns are cleared before the new source is set, so the grid builds columns for
                // the fiyatstokline row type instead of keeping those of the previous list.
                grdsrc.DataSource = null; vwsrc.Columns.Clear();
                grdsrc.DataSource = JsonConvert.DeserializeObject<List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.trendyol.fiyatstokline>>(r.Sonuc);
                vwsrc.RefreshData();
            }
            else
            {
                tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sends the ticked fiyatstokline rows to mdl.trendyolfiyatstokguncelle. The grid must hold
        /// that list. Another list type or a null source throws, and the catch turns this into a
        /// generic message. Loading.Close runs after the try/catch in either case.
        /// </summary>
        private void btntrendyolstokfiyatgonder_ItemClick(object sender, ItemClickEventArgs e)
        {
            Loading.Show(Utilities.Oturum.o, this);
            try
            {
                vwsrc.PostEditor();
                var datasource = (List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.trendyol.fiyatstokline>)grdsrc.DataSource;
                var r = mdl.trendyolfiyatstokguncelle(datasource.Where(x => x.sec).ToList());
                if (r.Basarili)
                {
                    tl.MesajGoster(Text, "İşlerler Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // On success the grid is emptied, so a further send needs the list to be
                    // loaded again.
                    grdsrc.DataSource = null; vwsrc.Columns.Clear();
                }
                else
                {
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {

                tl.MesajGoster(Text, "İşlemleri kontrol ediniz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Loading.Close();
        }

        /// <summary>
        /// Loads batch results from mdl.trenyolbatchsonuclari for the start date. The full DateTime
        /// is passed, not its Date part as in the order listings.
        /// </summary>
        private void btntrendyolstokfiyatsonuc_ItemClick(object sender, ItemClickEventArgs e)
        {
            Loading.Show(Utilities.Oturum.o, this);
            var r = mdl.trenyolbatchsonuclari(dtilktarih.DateTime);
            if (r.Basarili)
            {
                grdsrc.DataSource = null; vwsrc.Columns.Clear();
                grdsrc.DataSource = JsonConvert.DeserializeObject<List<DalleDex.Entegrasyon.Pazaryeri.REEL_TRENDYOLBATCH>>(r.Sonuc);
                vwsrc.RefreshData();
            }
            else
            {
                tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Loading.Close();
        }

        #region Events
        /// <summary>
        /// Lists Hepsiburada orders between the date parts of the two pickers. The grid is cleared
        /// before the call, so a failed call leaves it empty.
        /// </summary>
        private void btnHepsiBurdaSiparisListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            Loading.Show(Utilities.Oturum.o, this);
            grdsrc.DataSource = null; vwsrc.Columns.Clear();
            var r = mdl.HepsiburadaSiparislistesi(dtilktarih.DateTime.Date, dtsontarih.DateTime.Date, false);
            if (r.Basarili)
            {
                var datasource = JsonConvert.DeserializeObject<List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi>>(r.Sonuc);
                grdsrc.DataSource = datasource;
                vwsrc.RefreshData();
                // The sipid column, generated from the row type, is hidden.
                vwsrc.Columns["sipid"].Visible = false;
            }
            else
            {
                tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Loading.Close();
        }

        /// <summary>
        /// Transfers ticked Hepsiburada orders that are not yet transferred, after checking for
        /// orders that are only partly ticked.
        /// </summary>
        private void btnHepsiBurdaSiparisAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Loading.Show(Utilities.Oturum.o, this);
            vwsrc.PostEditor();
            var datasource = (List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi>)grdsrc.DataSource;

            // One order number can span several rows. siplist holds the order numbers of the
            // ticked, untransferred rows.
            var siplist = datasource.Where(x => x.sec && x.aktarildi == false).Select(x => x.siparisNo).ToList();
            // For example, if order A has rows 1 and 2 and only row 1 is ticked, row 2 ends up in
            // kontrol. The warning names only the first such order number.
            var kontrol = datasource.Where(x => x.sec == false && x.aktarildi == false && siplist.Contains(x.siparisNo)).ToList();
            if (kontrol.Count > 0)
            {
                if (tl.MesajGoster("Dikkat", "Secilen Siparişin Seçilmeyen Satırı var Devam Etmek İstermisiniz " + Environment.NewLine + kontrol[0].siparisNo, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    // Cancel closes the indicator here, because the return skips the Close at the
                    // end.
                    Loading.Close();
                    return;
                }
            }
            if (datasource.Where(x => x.sec && x.aktarildi == false).ToList().Count() > 0)
            {
                // The Çiçeksepeti transfer passes 4 in the same position where this call passes 3.
                var r = mdl.siparisaktar(datasource.Where(x => x.sec && x.aktarildi == false).ToList(), 3, 0);
                if (r.Basarili)
                {
                    tl.MesajGoster(Text, "İşlem Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.btnHepsiBurdaSiparisListele_ItemClick(null, null);
                }
                else
                {
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // After a failed transfer the grid is emptied rather than reloaded.
                    grdsrc.DataSource = null; vwsrc.Columns.Clear();
                    vwsrc.RefreshData();
                }
            }
            else
            {
                tl.MesajGoster(Text, "Aktarilacak Seçim Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Loading.Close();
        }
        /// <summary>
        /// Ticks sec on each row index from 0 to the view's RowCount minus one.
        /// </summary>
        private void btnhepsiburadasec_ItemClick(object sender, ItemClickEventArgs e)
        {
            for (int i = 0; i < vwsrc.RowCount; i++)
            {
                vwsrc.SetRowCellValue(i, "sec", true);
            }
        }
        /// <summary>
        /// Exports the current grid view to the chosen path. ".xlsx" is always appended to whatever
        /// name the dialog returned.
        /// </summary>
        private void btnHepsiBuradaExcelAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DialogResult.OK == xtraSaveFileDialog1.ShowDialog())
            {
                if (!Tools.isNullorEmpty(xtraSaveFileDialog1.FileName))
                {
                    vwsrc.ExportToXlsx(xtraSaveFileDialog1.FileName + ".xlsx");
                }
            }
        }



        /// <summary>
        /// Lists new Çiçeksepeti orders between the date parts of the two pickers, the same way the
        /// Hepsiburada listing does.
        /// </summary>
        private void btnCicekSepetiListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            Loading.Show(Utilities.Oturum.o, this);
            grdsrc.DataSource = null; vwsrc.Columns.Clear();
            var r = mdl.CicekSepetiYeniSiparislistesi(dtilktarih.DateTime.Date, dtsontarih.DateTime.Date, false);
            if (r.Basarili)
            {
                var datasource = JsonConvert.DeserializeObject<List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi>>(r.Sonuc);
                grdsrc.DataSource = datasource;
                vwsrc.RefreshData();
                vwsrc.Columns["sipid"].Visible = false;
            }
            else
            {
                tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Loading.Close();
        }
        /// <summary>
        /// Transfers ticked, untransferred Çiçeksepeti orders. Unlike the Hepsiburada handler, it
        /// does not check for partly ticked orders.
        /// </summary>
        private void btnCicekSepetiSiparisAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                vwsrc.PostEditor();
                var datasource = (List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi>)grdsrc.DataSource;

                if (datasource.Where(x => x.sec && x.aktarildi == false).ToList().Count() > 0)
                {
                    //B2b sipariş Çiçeksepetinde Otomatik Gönderim Onayla Olarak gözükmesi için B2B aktarım çeşidi 4 olarak ayarlayıcaz
                    var r = mdl.siparisaktar(datasource.Where(x => x.sec && x.aktarildi == false).ToList(), 4, 0);
                    if (r.Basarili)
                    {
                        tl.MesajGoster(Text, "İşlem Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.btnCicekSepetiListele_ItemClick(null, null);
                    }
                    else
                    {
                        tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    tl.MesajGoster(Text, "Aktarilacak Seçim Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                Loading.Close();
            }
            catch (Exception ex)
            {
                // Any exception raised above, such as the cast of a grid that holds no order list,
                // is shown here together with its message.
                tl.MesajGoster(Text, "Önce Seçim Yapınız Hata :" + Environment.NewLine + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Ticks sec on each row index the view reports, like the Hepsiburada select handler.
        /// </summary>
        private void btnciceksepetisec_ItemClick(object sender, ItemClickEventArgs e)
        {
            for (int i = 0; i < vwsrc.RowCount; i++)
            {
                vwsrc.SetRowCellValue(i, "sec", true);
            }
        }
        /// <summary>
        /// Writes the same kind of export as the Hepsiburada Excel handler, with ".xlsx" appended
        /// to the chosen name.
        /// </summary>
        private void btnCicekSepetiExcelAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DialogResult.OK == xtraSaveFileDialog1.ShowDialog())
            {
                if (!Tools.isNullorEmpty(xtraSaveFileDialog1.FileName))
                {
                    vwsrc.ExportToXlsx(xtraSaveFileDialog1.FileName + ".xlsx");
                }
            }
        }


        /// <summary>
        /// Sends invoice notifications only for rows that are ticked, already transferred and have
        /// an order number other than the empty string. Unlike the transfer handlers, it calls no
        /// PostEditor before reading the list.
        /// </summary>
        private void btntrndfaturabildirim_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var datasource = (List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi>)grdsrc.DataSource;
                var r = mdl.trendyolfaturabildirimi(datasource.Where(x => x.sec && x.siparisNo != string.Empty && x.aktarildi == true).ToList());
                if (r.Basarili)
                {
                    tl.MesajGoster(Text, "İşlem Tamamlandı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {

                tl.MesajGoster(Text, "İşlemleri kontrol ediniz", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wraps trendyolgunlukkayit in the loading indicator. The helper also shows it itself, and
        /// this Close covers the helper's early return.
        /// </summary>
        private void btnodemevefaturalari_ItemClick(object sender, ItemClickEventArgs e)
        {
            Loading.Show(Utilities.Oturum.o, this);
            trendyolgunlukkayit();
            Loading.Close();
        }
        private void trendyolgunlukkayit()
        {
            Loading.Show(Utilities.Oturum.o, this);
            // The full DateTime values are compared. For example, from the 1st at 00:00 to the
            // 16th at 00:00 is exactly 15 days and is accepted, while ending on the 17th gives 16
            // days and is rejected.
            if ((dtsontarih.DateTime - dtilktarih.DateTime).TotalDays > 15)
            {
                tl.MesajGoster(Text, "İki tarih arasındaki fark 15 günden fazla olmaz.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // This return skips the Close at the end of the helper. The calling handler closes
                // the indicator afterwards.
                return;
            }
            grdsrc.DataSource = null; vwsrc.Columns.Clear();
            // The combo's EditValue is converted to an integer and cast to GunlukKayittipler. That
            // enum value is passed through Tools.getstring to give the record type argument.
            var r = mdl.trendyolgunlukkayit(dtilktarih.DateTime, dtsontarih.DateTime, Tools.getstring((ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.GunlukKayittipler)Tools.Tamsayi(cmbTip.EditValue)));
            if (r.Basarili)
            {
                var datasource = JsonConvert.DeserializeObject<List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.GunlukKayit>>(r.Sonuc);
                grdsrc.DataSource = datasource;
                vwsrc.RefreshData();

            }
            else
            {
                tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                grdsrc.DataSource = null; vwsrc.Columns.Clear();
                vwsrc.RefreshData();
            }
            Loading.Close();
        }

        private void btntrndyoliptalsiparisler_ItemClick(object sender, ItemClickEventArgs e)
        {
            Loading.Show(Utilities.Oturum.o, this);
            // Listing cancelled orders clears trendyolaktarabilir, which blocks the "cannot
            // supply" action. Nothing here sets it back to true.
            trendyolaktarabilir = false;
            var r = mdl.trendyoliptalsiparisler(dtilktarih.DateTime.Date, dtsontarih.DateTime.Date, false);
            if (r.Basarili)
            {
                grdsrc.DataSource = null; vwsrc.Columns.Clear();

                // The cancelled orders are sorted newest first by SiparisTarihi before they are
                // bound. BestFitColumns then sizes the columns to their content.
                var datasource = JsonConvert.DeserializeObject<List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.trendyol.iadesiparisler.iadeDonusGenel>>(r.Sonuc).OrderByDescending(x => x.SiparisTarihi).ToList();
                grdsrc.DataSource = datasource;
                vwsrc.RefreshData();
                vwsrc.BestFitColumns();
            }
            else
            {
                tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Loading.Close();
        }
        #endregion
    }
}
