/*
 * Writes point-of-sale receipts (Belge items with their Hareketler lines and Ödemeler payments)
 * into one of two ERP targets and returns a JSON list with one outcome per receipt. For SELNETEC
 * it opens one SQL connection and switches to the ERP database. Then, for each receipt and inside
 * that receipt's own transaction, it inserts an invoice header, customer movements, cash or bank
 * movements per payment, tax-rate summaries, and invoice and stock lines. For DIA it logs in over
 * HTTP, asks whether an invoice carrying the receipt's Belge_ID already exists and, if not, builds
 * and posts one invoice whose lines are resolved through stock-card lookups. Module 226 parameters
 * read through ParametreOku supply the default customer code, the numbering query, the
 * branch/depot value and the DIA connection settings. Each receipt succeeds or fails on its own,
 * and the returned flag is false only when no receipt succeeded or an exception ended the call.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Serialization;

namespace ZallaNix.Entegrasyon.RENVILIN
{
    public partial class mdl_226_RenvilinEntegrasyon : BaseModel
    {
        /// <summary>
        /// Erp is compared with enumarations.ERPTipi values to pick a branch. Any other value skips
        /// both branches and reaches the summary block with an empty result list, so the call
        /// reports success. The returned DefaultReturn's Sonuc holds the early-exit message, the
        /// serialized result list, or the text of a caught exception.
        /// </summary>
        public DefaultReturn KaydetLokal(List<Belge> _dsevrakList, int Erp)
        {
            // Loop failures set Basarili and Sonuc on dr, but the summary block after the loops
            // overwrites both. Only the early exit and the catch block return values set
            // elsewhere.
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // Sec only gates this early exit: if no item is marked, nothing is written. The
                // loops further down walk every item in _dsevrakList, whether or not it is marked.
                // A null list throws here and ends in the catch block.
                if (_dsevrakList.Where(x => x.Sec).Count() == 0)
                {
                    dr.Basarili = false;
                    dr.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return dr;

                }
                // The connection is opened for both branches. The DIA branch writes nothing
                // through cmd but still begins and ends a transaction on it for each receipt it
                // posts.
                using (SqlConnection cnn = new SqlConnection(context.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    // Switching to the ERP database named in the session makes the unqualified
                    // table names (FATURA, CARI, STOK, STOK_BARKOD) and the sequences used below
                    // resolve there.
                    cmd.Connection.ChangeDatabase(context.session.erp.erpdbname.getstring());
                    // A CommandTimeout of 0 lets every command wait without a time limit. The same
                    // cmd object serves every query and insert, so each use resets CommandText and
                    // clears Parameters first.
                    cmd.CommandTimeout = 0;
                    // lstsonuc collects Sonuc entries as receipts finish or fail. It is serialized
                    // into dr.Sonuc at the end, and its Aktarıldı values decide the overall
                    // Basarili flag.
                    List<Sonuc> lstsonuc = new List<Sonuc>();
                    // Each branch reads only the parameters it needs. SELNETEC reads Parametre_3
                    // to Parametre_5, and DIA reads Parametre_3, 5, 6, 7 and 13 to 17. The
                    // Parametre objects created here are replaced by those reads.
                    JalmeRia.Params pr = new JalmeRia.Params();
                    JalmeRia.Params.Parametre pr10016 = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre pr10003 = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre pr20304 = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre pr1001 = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre pr10024 = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre pr10019 = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre pr10020 = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre pr10021 = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre pr10022 = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre pr10023 = new JalmeRia.Params.Parametre();
                    // _carikod holds the customer code used for the current receipt. It starts
                    // from the Parametre_3 value and may be replaced per receipt in the SELNETEC
                    // branch.
                    string _carikod = "";
                    if (Erp == (int)enumarations.ERPTipi.SELNETEC)
                    {
                        string query = "";
                        // The Parametre_3 value is the fallback customer code. It is used for
                        // every receipt whose Musteri_Kodu is empty.
                        pr10016 = pr.ParametreOku(context, 226, context.session.userid, 0, enumarations.ParametreNo.Parametre_3);
                        _carikod = pr10016.sonuc.getstring();

                        // The Parametre_4 value is SQL text, stored in query and executed once per
                        // receipt to produce entegsayi.
                        pr10003 = pr.ParametreOku(context, 226, context.session.userid, 0, enumarations.ParametreNo.Parametre_4);
                        query = pr10003.sonuc.getstring();

                        // The Parametre_5 value is written into SUBE_KODU, KASA_ADI and DEPO_ADI
                        // on almost every row this branch inserts.
                        pr20304 = pr.ParametreOku(context, 226, context.session.userid, 0, enumarations.ParametreNo.Parametre_5);

                        // These entity objects are created once and reused for every receipt and
                        // row. Each fill starts with Temizle, so values from an earlier receipt or
                        // payment are not carried into the next insert.
                        WelmeVia.SELNETEC.V16.V16_FATURA faturamst = new WelmeVia.SELNETEC.V16.V16_FATURA();
                        WelmeVia.SELNETEC.V16.V16_FATURAHR faturaHr = new WelmeVia.SELNETEC.V16.V16_FATURAHR();
                        WelmeVia.SELNETEC.V16.V16_CARI ctipi = new WelmeVia.SELNETEC.V16.V16_CARI();
                        WelmeVia.SELNETEC.V16.V16_CARIHR carihr = new WelmeVia.SELNETEC.V16.V16_CARIHR();
                        WelmeVia.SELNETEC.V16.V16_STOK Stok = new WelmeVia.SELNETEC.V16.V16_STOK();
                        WelmeVia.SELNETEC.V16.V16_STOKHR StokHR = new WelmeVia.SELNETEC.V16.V16_STOKHR();
                        WelmeVia.SELNETEC.V16.V16_FATURA_KDV FaturaKdv = new WelmeVia.SELNETEC.V16.V16_FATURA_KDV();
                        WelmeVia.SELNETEC.V16.V16_FATURA_KUR FaturaKur = new WelmeVia.SELNETEC.V16.V16_FATURA_KUR();
                        WelmeVia.SELNETEC.V16.V16_KASAHR KasaHR = new WelmeVia.SELNETEC.V16.V16_KASAHR();
                        WelmeVia.SELNETEC.V16.V16_BANKAHR BankaHr = new WelmeVia.SELNETEC.V16.V16_BANKAHR();
                        Sonuc r = new Sonuc();
                        // Per receipt: duplicate check, key allocation, customer lookup, header
                        // insert, customer row, one or more rows per payment, one tax row per
                        // rate, then an invoice line and a stock line per movement. The
                        // transaction is committed only when every step succeeded.
                        foreach (Belge item in _dsevrakList)
                        {
                            // Each receipt gets its own transaction, so receipts committed earlier
                            // stay in place when a later one fails. Values drawn from the
                            // sequences below are not given back by a rollback, so a failed
                            // receipt leaves gaps in the key series.
                            SqlTransaction tr = cmd.Connection.BeginTransaction();
                            cmd.Transaction = tr;
                            // _carikod is reset for every receipt because the Musteri_Kodu lookup
                            // below overwrites it. Without the reset, a receipt with no customer
                            // code would inherit the previous receipt's customer.
                            _carikod = pr10016.sonuc.getstring();
                            r = new Sonuc();
                            // The duplicate check counts FATURA rows whose ACIKLAMA_2 equals the
                            // receipt's Belge_ID. The header insert stores Belge_ID in that
                            // column, so a receipt already written by an earlier run is found
                            // here.
                            cmd.CommandText = $"select count(*) from FATURA WITH (NOLOCK) WHERE ACIKLAMA_2=@ACIKLAMA_2";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue($"@ACIKLAMA_2", item.Belge_ID);
                            int varmi = cmd.ExecuteScalar().Tamsayi();
                            if (varmi > 0)
                            {
                                // A duplicate is reported as a failed entry with a message naming
                                // the Belge_ID. Processing then moves on to the next receipt, and
                                // the just-begun transaction is rolled back.
                                tr.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = $"{item.Belge_ID} Belge Id Daha Önce Aktarılmış !!!";
                                r.Aktarıldı = false;
                                r.Belge_ID = item.Belge_ID;
                                r.HataAciklama = $"{item.Belge_ID} Belge Id Daha Önce Aktarılmış !!!";
                                lstsonuc.Add(r);
                                continue;
                            }
                            // dikey is the invoice header key. It is reused as BLFTKODU on the tax
                            // and line rows and inside the FTO_, FTK_ and FT_ link strings, so
                            // every row of this receipt points back to one header.
                            cmd.CommandText = $"SELECT  NEXT VALUE FOR FATURA_GEN";
                            cmd.Parameters.Clear();
                            int dikey = cmd.ExecuteScalar().Tamsayi();


                            // dikeych keys the invoice-side customer row only. Each payment draws
                            // its own customer-row key inside the payment loop.
                            cmd.CommandText = $"SELECT NEXT VALUE FOR CARIHR_GEN";
                            cmd.Parameters.Clear();
                            int dikeych = cmd.ExecuteScalar().Tamsayi();

                            // When Musteri_Kodu is set, the customer is looked up in CARI by
                            // BLKODU and its CARIKODU replaces the fallback code. Otherwise the
                            // Parametre_3 value stays.
                            if (item.Musteri_Kodu.getstring() != "")
                            {
                                cmd.CommandText = $"select  TOP 1 CARIKODU from CARI with (nolock) WHERE BLKODU=@BLKODU";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue($"@BLKODU", item.Musteri_Kodu.getstring());
                                _carikod = cmd.ExecuteScalar().getstring();
                            }
                            // ctipi is cleared and then loaded by customer code. Its BLKODU,
                            // CARIKODU and TICARI_UNVANI are copied into the header, customer,
                            // cash, bank and stock rows of this receipt.
                            ctipi.Temizle();
                            ctipi.ReadData(cmd, _carikod.getstring(), enumarations.okumaTipi.Cari);


                            // The integration query comes from a parameter and must return one
                            // scalar. That number becomes the RENVILIN document number shared by the
                            // invoice, the customer rows, the cash and bank rows and the stock
                            // rows of this receipt.
                            cmd.CommandText = query;
                            cmd.Parameters.Clear();
                            // The scalar is converted with Tamsayi and used in every EVRAK_NO and
                            // FATURA_NO of this receipt. For example, a result of 1045 gives
                            // "RENVILIN1045" on all of them.
                            int entegsayi = cmd.ExecuteScalar().Tamsayi();

                            // faturamst is cleared first, so fields this block does not set start
                            // from Temizle's state rather than from the previous receipt.
                            faturamst.Temizle();

                            faturamst.BLKODU = dikey;
                            faturamst.GM_ENTEGRASYON = 0;
                            faturamst.FATURA_DURUMU = 1;
                            faturamst.BLCRKODU = ctipi.BLKODU;
                            faturamst.CARIKODU = ctipi.CARIKODU;
                            faturamst.TICARI_UNVANI = ctipi.TICARI_UNVANI;
                            faturamst.KUL_STOK_FIYATI = 1;
                            faturamst.FATURA_NO = $"RENVILIN{entegsayi}";
                            faturamst.TARIHI = item.Tarih;
                            faturamst.VADESI = item.Tarih;
                            faturamst.KDV_DURUMU = 1;
                            // The header rate is taken from the first movement only, and First
                            // throws when Hareketler is empty, which ends the whole call in the
                            // catch block. Receipts with several rates are still split per rate
                            // into FATURA_KDV rows further down.
                            faturamst.KDV_ORANI = item.Hareketler.First().KdvOrani;
                            faturamst.CARIHRK_ISLE = 1;
                            faturamst.STOKHRK_ISLE = 1;
                            faturamst.KPBDVZ_CARI = 1;
                            // The subtotals subtract tax from Matrah. For example, Matrah 118 and
                            // Kdv 18 give TOPLAM_ALT_KPB and TOPLAM_ARA_KPB of 100, while
                            // TOPLAM_GENEL_KPB comes straight from item.Toplam without being
                            // recomputed.
                            faturamst.TOPLAM_ALT_KPB = item.Matrah - item.Kdv;
                            faturamst.TOPLAM_ISK_KPB = 0;
                            faturamst.TOPLAM_ARA_KPB = item.Matrah - item.Kdv;
                            faturamst.YUVARLAMA_KPB = 0;
                            faturamst.TOPLAM_KDV_KPB = item.Kdv;
                            faturamst.TOPLAM_GENEL_KPB = item.Toplam;
                            faturamst.TOPLAM_OTV_KPB = 0;
                            // Both quantity totals are the same sum of Belge_Adet over all
                            // movements. For example, lines of 2 and 3 pieces give 5 in each
                            // field.
                            faturamst.MIKTAR1_TOPLAM = item.Hareketler.Sum(x => x.Belge_Adet);
                            faturamst.MIKTAR2_TOPLAM = item.Hareketler.Sum(x => x.Belge_Adet);
                            faturamst.FATURA_KESILDI = 0;
                            faturamst.KAYDEDEN = "reel";
                            faturamst.HESAPLANAN_KDV_KPB = item.Kdv;
                            faturamst.EKBILGI_1 = item.Kasa_No;
                            faturamst.EKBILGI_2 = item.Kasiyer_No;
                            faturamst.KARGO_NO = item.Musteri_Kart_No;
                            // ACIKLAMA is the plain concatenation of Belge_Tipi and Belge_No; for
                            // example, "YMK" and "12" give "YMK12". DIA uses the same
                            // concatenation for belgeno.
                            faturamst.ACIKLAMA = item.Belge_Tipi + item.Belge_No;
                            // This column is what the duplicate check at the top of the loop
                            // searches, so changing what is stored here changes how reruns are
                            // detected.
                            faturamst.ACIKLAMA_2 = item.Belge_ID;
                            faturamst.SUBE_KODU = pr20304.sonuc.getstring();
                            faturamst.OZEL_KODU = item.Sicil_No;
                            faturamst.FATURA_TIPI = 1;
                            faturamst.EFATURA_DURUM = 1;
                            faturamst.YUVARLAMA_KULLAN = 1;
                            faturamst.KAYIT_TARIHI = DateTime.Now;
                            faturamst.EFATURA_TURU = 2;
                            // Insert receives cmd, whose Transaction was set to tr, so the header
                            // joins this receipt's transaction and is undone with it.
                            var insertresult = faturamst.Insert(cmd, context);
                            // A failed header insert rolls back, records a failed entry carrying
                            // the insert's message, and moves on to the next receipt.
                            if (!insertresult.Basarili)
                            {
                                tr.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = insertresult.Sonuc;
                                r.Aktarıldı = false;
                                r.Belge_ID = item.Belge_ID;
                                r.HataAciklama = dr.Sonuc;
                                lstsonuc.Add(r);
                                continue;
                            }

                            // carihr is used first for the invoice-side customer movement. The
                            // same object is cleared and refilled for each payment row further
                            // down.
                            carihr.Temizle();
                            carihr.BLKODU = dikeych;
                            carihr.BLCRKODU = ctipi.BLKODU;
                            carihr.EVRAK_NO = $"RENVILIN{entegsayi}";
                            carihr.TARIHI = item.Tarih;
                            carihr.VADESI = item.Tarih;
                            carihr.MUH_DURUM = 0;
                            carihr.DOVIZ_KULLAN = 0;
                            carihr.DOVIZ_ALIS = 0;
                            carihr.DOVIZ_SATIS = 0;
                            carihr.KPBDVZ = 0;
                            carihr.DOVIZ_BIRIMI = "";
                            carihr.DOVIZ_HES_ISLE = 0;
                            carihr.ACIKLAMA = "";
                            // ENTEGRASYON ties this row to the header key. With dikey 500, this
                            // row gets "FTO_500", payment rows get "FTK_500" and stock rows get
                            // "FT_500".
                            carihr.ENTEGRASYON = $"FTO_{dikey}";
                            // The invoice-side row carries the receipt's Matrah in KPB_BTUT with
                            // KPB_ATUT at 0. Payment rows do the reverse and put the paid amount
                            // in KPB_ATUT.
                            carihr.KPB_BTUT = item.Matrah;
                            carihr.KPB_ATUT = 0;
                            carihr.DVZ_BTUT = 0;
                            carihr.DVZ_ATUT = 0;
                            carihr.SILINDI = 0;
                            carihr.KAYDEDEN = "reel";
                            carihr.ISLEM_TURU = 9;
                            carihr.CEK_ODENDI = 0;
                            carihr.GM_ENTEGRASYON = 0;
                            carihr.FATURA_DURUMU = 1;
                            carihr.SUBE_KODU = pr20304.sonuc.getstring();
                            carihr.KAYIT_TARIHI = DateTime.Now;
                            var inserresult2 = carihr.Insert(cmd, context);
                            if (!inserresult2.Basarili)
                            {
                                tr.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = inserresult2.Sonuc;
                                r.Aktarıldı = false;
                                r.Belge_ID = item.Belge_ID;
                                r.HataAciklama = dr.Sonuc;
                                lstsonuc.Add(r);
                                continue;
                            }
                            // res records a failure inside the payment loop. The break there only
                            // leaves that loop, so this flag carries the failure out to the
                            // rollback after it.
                            bool res = false;
                            // Every payment draws a CARIHR_GEN key before its Tus_No is examined.
                            // A Tus_No outside 0 to 3 writes no rows for that payment, and the
                            // receipt can still commit.
                            foreach (Ödeme itemodeme in item.Ödemeler)
                            {
                                cmd.CommandText = $"SELECT NEXT VALUE FOR CARIHR_GEN";
                                cmd.Parameters.Clear();
                                int dikeych2 = cmd.ExecuteScalar().Tamsayi();

                                #region NAKİT
                                // Tus_No 0 writes a customer payment row and a linked cash row.
                                if (itemodeme.Tus_No == 0)
                                {

                                    cmd.CommandText = $"SELECT  NEXT VALUE FOR KASAHR_GEN";
                                    cmd.Parameters.Clear();
                                    int dikeychk = cmd.ExecuteScalar().Tamsayi();

                                    // Temizle wipes the invoice-side values left in carihr, so
                                    // only the payment's own values reach this insert.
                                    carihr.Temizle();
                                    carihr.BLKODU = dikeych2;
                                    carihr.BLCRKODU = ctipi.BLKODU;
                                    carihr.EVRAK_NO = $"RENVILIN{entegsayi}";
                                    carihr.TARIHI = item.BELGETARIH;
                                    // TARIHI keeps the receipt's time of day, while VADESI is cut
                                    // to midnight of the same day.
                                    carihr.VADESI = item.BELGETARIH.Date;
                                    carihr.KASA_ADI = pr20304.sonuc.getstring();
                                    carihr.BANKA_ADI = "";
                                    carihr.MUH_DURUM = 0;
                                    carihr.DOVIZ_KULLAN = 0;
                                    carihr.DOVIZ_ALIS = 0;
                                    carihr.DOVIZ_SATIS = 0;
                                    carihr.KPBDVZ = 1;
                                    carihr.DOVIZ_BIRIMI = "";
                                    carihr.DOVIZ_HES_ISLE = 0;
                                    carihr.ACIKLAMA = "";
                                    carihr.ENTEGRASYON = $"FTK_{dikey}";
                                    carihr.KPB_BTUT = 0;
                                    carihr.KPB_ATUT = itemodeme.Tutar;
                                    carihr.DVZ_BTUT = 0;
                                    carihr.DVZ_ATUT = 0;
                                    carihr.SILINDI = 0;
                                    carihr.KAYDEDEN = "reel";
                                    // The operation type for this payment row depends on the
                                    // receipt type. "YMK" receipts get 105 and all others get 3.
                                    if (item.Belge_Tipi == "YMK")
                                    {
                                        carihr.ISLEM_TURU = 105;
                                    }
                                    else
                                    {
                                        carihr.ISLEM_TURU = 3;
                                    }

                                    carihr.CEK_ODENDI = 0;
                                    carihr.GM_ENTEGRASYON = 0;
                                    carihr.EDF_BELGE_TURU = "receipt";
                                    carihr.SUBE_KODU = pr20304.sonuc.getstring();
                                    carihr.KAYIT_TARIHI = DateTime.Now;
                                    // A failed customer payment insert sets res and stops the
                                    // payment loop. The rollback happens after the loop.
                                    var inserresult3 = carihr.Insert(cmd, context);
                                    if (!inserresult3.Basarili)
                                    {
                                        res = true;
                                        dr.Basarili = false;
                                        dr.Sonuc = inserresult3.Sonuc;
                                        r.Aktarıldı = false;
                                        r.Belge_ID = item.Belge_ID;
                                        r.HataAciklama = dr.Sonuc;
                                        lstsonuc.Add(r);
                                        break;
                                    }

                                    // The cash row reuses the receipt number and the customer key.
                                    // Its amount goes into KPB_GLTUT.
                                    KasaHR.Temizle();
                                    KasaHR.BLKODU = dikeychk;
                                    KasaHR.TARIHI = item.BELGETARIH;
                                    KasaHR.EVRAK_NO = $"RENVILIN{entegsayi}";
                                    KasaHR.DOVIZ_KULLAN = 0;
                                    KasaHR.DOVIZ_BIRIMI = "";
                                    KasaHR.KPBDVZ = 1;
                                    KasaHR.KASA_ADI = pr20304.sonuc.getstring();
                                    KasaHR.ACIKLAMA = "";
                                    // BLCHKODU points at dikeych2, the customer payment row
                                    // inserted just above, so the cash row and its customer row
                                    // are linked by key.
                                    KasaHR.BLCHKODU = dikeych2;
                                    KasaHR.KPB_GLTUT = itemodeme.Tutar;
                                    KasaHR.KAYDEDEN = "reel";
                                    KasaHR.DEGISTIREN = "reel";
                                    KasaHR.DEGISTIRME_TARIHI = DateTime.Now;
                                    KasaHR.GM_ENTEGRASYON = 0;
                                    KasaHR.BLCRKODU = ctipi.BLKODU;
                                    // Unlike most rows here, the cash row's KAYIT_TARIHI is the
                                    // receipt date, not the current time.
                                    KasaHR.KAYIT_TARIHI = item.BELGETARIH;
                                    var inserresult4 = KasaHR.Insert(cmd, context);
                                    if (!inserresult4.Basarili)
                                    {
                                        res = true;
                                        dr.Basarili = false;
                                        dr.Sonuc = inserresult4.Sonuc;
                                        r.Aktarıldı = false;
                                        r.Belge_ID = item.Belge_ID;
                                        r.HataAciklama = dr.Sonuc;
                                        lstsonuc.Add(r);
                                        break;
                                    }

                                }
                                #endregion

                                #region BANKA
                                else if (itemodeme.Tus_No == 1)
                                {
                                    // Tus_No 1 writes a customer payment row enriched with POS
                                    // details, plus a bank row keyed from BANKAHR_GEN.
                                    cmd.CommandText = $"SELECT  NEXT VALUE FOR BANKAHR_GEN";
                                    cmd.Parameters.Clear();
                                    int dikeychk = cmd.ExecuteScalar().Tamsayi();
                                    carihr.Temizle();
                                    carihr.BLKODU = dikeych2;
                                    carihr.BLCRKODU = ctipi.BLKODU;
                                    carihr.EVRAK_NO = $"RENVILIN{entegsayi}";
                                    carihr.TARIHI = item.BELGETARIH;
                                    // The due date is the day after the receipt, at midnight. For
                                    // example, a receipt at 23:10 becomes due at 00:00 of the
                                    // following day.
                                    carihr.VADESI = item.BELGETARIH.AddDays(1).Date;

                                    // CommandText is replaced here while carihr is half filled.
                                    // This is harmless because the fields set so far live on
                                    // carihr, not on cmd. The procedure is called with the
                                    // receipt's Sicil_No and runs inside tr, because the adapter
                                    // uses cmd.
                                    cmd.CommandText = $"exec reelsp_226_KasaOdemeDetayı @KasasicilNo ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue($"@KasasicilNo", item.Sicil_No);
                                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                                    DataTable dt = new DataTable();
                                    da.Fill(dt);
                                    // Only the first returned row is read. With no rows,
                                    // BANKA_ADI, BLBNHSKODU, POS_DETAY and POS_VADE_TARIHI keep
                                    // the values Temizle left.
                                    if (dt.Rows.Count > 0)
                                    {
                                        carihr.BANKA_ADI = dt.Rows[0]["BANKA_ADI"].getstring();
                                        carihr.BLBNHSKODU = dt.Rows[0]["BLBNHSKODU"].Tamsayi();
                                        carihr.POS_DETAY = dt.Rows[0]["POS_DETAY"].getstring();
                                        // POS_VADE_TARIHI adds the procedure's day count to the
                                        // receipt date and drops the time. For example, a value of
                                        // 30 gives midnight thirty days after the receipt day.
                                        carihr.POS_VADE_TARIHI = item.BELGETARIH.AddDays(dt.Rows[0]["POS_VADE_TARIHI"].Tamsayi()).Date;
                                    }
                                    carihr.MUH_DURUM = 0;
                                    carihr.DOVIZ_KULLAN = 0;
                                    carihr.DOVIZ_ALIS = 0;
                                    carihr.DOVIZ_SATIS = 0;
                                    carihr.KPBDVZ = 1;
                                    carihr.DOVIZ_BIRIMI = "";
                                    carihr.DOVIZ_HES_ISLE = 0;
                                    carihr.ACIKLAMA = "";
                                    carihr.ENTEGRASYON = $"FTK_{dikey}";
                                    carihr.KPB_BTUT = 0;
                                    carihr.KPB_ATUT = itemodeme.Tutar;
                                    carihr.DVZ_BTUT = 0;
                                    carihr.DVZ_ATUT = 0;
                                    carihr.SILINDI = 0;
                                    carihr.KAYDEDEN = "reel";
                                    // Bank payments always use operation type 6, whatever the
                                    // Belge_Tipi.
                                    carihr.ISLEM_TURU = 6;
                                    carihr.CEK_ODENDI = 0;
                                    carihr.GM_ENTEGRASYON = 0;
                                    carihr.EDF_BELGE_TURU = "receipt";
                                    carihr.SUBE_KODU = pr20304.sonuc.getstring();
                                    carihr.KAYIT_TARIHI = DateTime.Now;
                                    var inserres3 = carihr.Insert(cmd, context);
                                    // A failed customer row in the bank branch stops the payment
                                    // loop through res, like the other payment branches.
                                    if (!inserres3.Basarili)
                                    {
                                        res = true;
                                        dr.Basarili = false;
                                        dr.Sonuc = inserres3.Sonuc;
                                        r.Aktarıldı = false;
                                        r.Belge_ID = item.Belge_ID;
                                        r.HataAciklama = dr.Sonuc;
                                        lstsonuc.Add(r);
                                        break;
                                    }

                                    // The bank row repeats the payment amount in ISLEM_TUTARI,
                                    // TUTAR_BORC and KPB_TUTARI, and ties itself to the customer
                                    // through BLCRKODU.
                                    BankaHr.Temizle();
                                    BankaHr.BLKODU = dikeychk;
                                    BankaHr.EVRAK_NO = $"RENVILIN{entegsayi}";
                                    BankaHr.TARIHI = item.BELGETARIH;
                                    BankaHr.ISLEM_TURU = 3;
                                    BankaHr.ACIKLAMA = "";
                                    BankaHr.ISLEM_TUTARI = itemodeme.Tutar;
                                    BankaHr.KAYDEDEN = "reel";
                                    BankaHr.DEGISTIREN = "reel";
                                    // DEGISTIRME_TARIHI here holds today's date without time,
                                    // whereas the cash rows store the full current time.
                                    BankaHr.DEGISTIRME_TARIHI = DateTime.Now.Date;
                                    BankaHr.TUTAR_BORC = itemodeme.Tutar;
                                    BankaHr.KPB_TUTARI = itemodeme.Tutar;
                                    BankaHr.BLCRKODU = ctipi.BLKODU;
                                    BankaHr.SUBE_KODU = pr20304.sonuc.getstring();
                                    BankaHr.KAYIT_TARIHI = DateTime.Now;
                                    BankaHr.DOVIZ_ALIS = 1;
                                    BankaHr.DOVIZ_SATIS = 1;
                                    var inserres4 = BankaHr.Insert(cmd, context);
                                    // A failed bank row insert sets res and stops the payment
                                    // loop. The whole receipt is then rolled back after the loop.
                                    if (!inserres4.Basarili)
                                    {
                                        res = true;
                                        dr.Basarili = false;
                                        dr.Sonuc = inserres4.Sonuc;
                                        r.Aktarıldı = false;
                                        r.Belge_ID = item.Belge_ID;
                                        r.HataAciklama = dr.Sonuc;
                                        lstsonuc.Add(r);
                                        break;
                                    }

                                }
                                #endregion

                                #region Kredi Kartı

                                else if (itemodeme.Tus_No == 2)
                                {
                                    // For Tus_No 2 only a customer payment row is written, with no
                                    // cash or bank row after it.
                                    cmd.CommandText = $"SELECT  NEXT VALUE FOR KASAHR_GEN";
                                    cmd.Parameters.Clear();
                                    int dikeychkgun = cmd.ExecuteScalar().Tamsayi();

                                    carihr.Temizle();
                                    carihr.BLKODU = dikeych2;
                                    carihr.BLCRKODU = ctipi.BLKODU;
                                    carihr.EVRAK_NO = $"RENVILIN{entegsayi}";
                                    carihr.TARIHI = item.BELGETARIH;
                                    carihr.VADESI = item.BELGETARIH.Date;
                                    carihr.KASA_ADI = pr20304.sonuc.getstring();
                                    carihr.BANKA_ADI = "";
                                    carihr.MUH_DURUM = 0;
                                    carihr.DOVIZ_KULLAN = 0;
                                    carihr.DOVIZ_ALIS = 0;
                                    carihr.DOVIZ_SATIS = 0;
                                    carihr.KPBDVZ = 1;
                                    carihr.DOVIZ_BIRIMI = "";
                                    carihr.DOVIZ_HES_ISLE = 0;
                                    carihr.ACIKLAMA = "";
                                    carihr.ENTEGRASYON = $"FTK_{dikey}";
                                    carihr.KPB_BTUT = 0;
                                    carihr.KPB_ATUT = itemodeme.Tutar;
                                    carihr.DVZ_BTUT = 0;
                                    carihr.DVZ_ATUT = 0;
                                    carihr.SILINDI = 0;
                                    carihr.KAYDEDEN = "reel";
                                    // Tus_No 2 rows always get operation type 105, without the
                                    // Belge_Tipi check used in the Tus_No 0 and 3 branches.
                                    carihr.ISLEM_TURU = 105;
                                    carihr.CEK_ODENDI = 0;
                                    carihr.GM_ENTEGRASYON = 0;
                                    carihr.EDF_BELGE_TURU = "receipt";
                                    carihr.SUBE_KODU = pr20304.sonuc.getstring();
                                    carihr.KAYIT_TARIHI = DateTime.Now;
                                    var inserresult3 = carihr.Insert(cmd, context);
                                    // A failure here stops the payment loop through res, like the
                                    // other branches.
                                    if (!inserresult3.Basarili)
                                    {
                                        res = true;
                                        dr.Basarili = false;
                                        dr.Sonuc = inserresult3.Sonuc;
                                        r.Aktarıldı = false;
                                        r.Belge_ID = item.Belge_ID;
                                        r.HataAciklama = dr.Sonuc;
                                        lstsonuc.Add(r);
                                        break;
                                    }
                                }
                                #endregion

                                #region Gun Sonu

                                else if (itemodeme.Tus_No == 3)
                                {
                                    // Tus_No 3 follows the same steps as Tus_No 0: a customer
                                    // payment row with the "YMK" type choice, then a cash row
                                    // linked through BLCHKODU. Its cash key is drawn into
                                    // dikeychkgun.
                                    cmd.CommandText = $"SELECT  NEXT VALUE FOR KASAHR_GEN";
                                    cmd.Parameters.Clear();
                                    int dikeychkgun = cmd.ExecuteScalar().Tamsayi();

                                    carihr.Temizle();
                                    carihr.BLKODU = dikeych2;
                                    carihr.BLCRKODU = ctipi.BLKODU;
                                    carihr.EVRAK_NO = $"RENVILIN{entegsayi}";
                                    carihr.TARIHI = item.BELGETARIH;
                                    carihr.VADESI = item.BELGETARIH.Date;
                                    carihr.KASA_ADI = pr20304.sonuc.getstring();
                                    carihr.BANKA_ADI = "";
                                    carihr.MUH_DURUM = 0;
                                    carihr.DOVIZ_KULLAN = 0;
                                    carihr.DOVIZ_ALIS = 0;
                                    carihr.DOVIZ_SATIS = 0;
                                    carihr.KPBDVZ = 1;
                                    carihr.DOVIZ_BIRIMI = "";
                                    carihr.DOVIZ_HES_ISLE = 0;
                                    carihr.ACIKLAMA = "";
                                    carihr.ENTEGRASYON = $"FTK_{dikey}";
                                    carihr.KPB_BTUT = 0;
                                    carihr.KPB_ATUT = itemodeme.Tutar;
                                    carihr.DVZ_BTUT = 0;
                                    carihr.DVZ_ATUT = 0;
                                    carihr.SILINDI = 0;
                                    carihr.KAYDEDEN = "reel";
                                    // As with cash payments, "YMK" receipts get 105 and all others
                                    // get 3.
                                    if (item.Belge_Tipi == "YMK")
                                    {
                                        carihr.ISLEM_TURU = 105;
                                    }
                                    else
                                    {
                                        carihr.ISLEM_TURU = 3;
                                    }
                                    carihr.CEK_ODENDI = 0;
                                    carihr.GM_ENTEGRASYON = 0;
                                    carihr.EDF_BELGE_TURU = "receipt";
                                    carihr.SUBE_KODU = pr20304.sonuc.getstring();
                                    carihr.KAYIT_TARIHI = DateTime.Now;
                                    var inserres3 = carihr.Insert(cmd, context);

                                    if (!inserres3.Basarili)
                                    {
                                        res = true;
                                        dr.Basarili = false;
                                        dr.Sonuc = inserres3.Sonuc;
                                        r.Aktarıldı = false;
                                        r.Belge_ID = item.Belge_ID;
                                        r.HataAciklama = dr.Sonuc;
                                        lstsonuc.Add(r);
                                        break;
                                    }

                                    KasaHR.Temizle();
                                    // dikeychkgun keys this cash row, and BLCHKODU links it to the
                                    // customer payment row inserted just before.
                                    KasaHR.BLKODU = dikeychkgun;
                                    KasaHR.TARIHI = item.BELGETARIH;
                                    KasaHR.EVRAK_NO = $"RENVILIN{entegsayi}";
                                    KasaHR.DOVIZ_KULLAN = 0;
                                    KasaHR.DOVIZ_BIRIMI = "";
                                    KasaHR.KPBDVZ = 1;
                                    KasaHR.KASA_ADI = pr20304.sonuc.getstring();
                                    KasaHR.ACIKLAMA = "";
                                    KasaHR.BLCHKODU = dikeych2;
                                    KasaHR.KPB_GLTUT = itemodeme.Tutar;
                                    KasaHR.KAYDEDEN = "reel";
                                    KasaHR.DEGISTIREN = "reel";
                                    KasaHR.DEGISTIRME_TARIHI = DateTime.Now;
                                    KasaHR.GM_ENTEGRASYON = 0;
                                    KasaHR.BLCRKODU = ctipi.BLKODU;
                                    KasaHR.KAYIT_TARIHI = item.BELGETARIH;
                                    var inserres4 = KasaHR.Insert(cmd, context);
                                    // A failed cash row insert sets res and ends the payment loop,
                                    // leaving the rollback to the check after it.
                                    if (!inserres4.Basarili)
                                    {
                                        res = true;
                                        dr.Basarili = false;
                                        dr.Sonuc = inserres4.Sonuc;
                                        r.Aktarıldı = false;
                                        r.Belge_ID = item.Belge_ID;
                                        r.HataAciklama = dr.Sonuc;
                                        lstsonuc.Add(r);
                                        break;
                                    }
                                }
                                #endregion

                            }
                            // Rolling back here discards the header, the invoice-side customer row
                            // and every payment row of this receipt. The failed entry was already
                            // added inside the loop.
                            if (res)
                            {
                                tr.Rollback();
                                continue;
                            }
                            // Movements are grouped by their rate converted with Tamsayi, giving
                            // one FATURA_KDV row per distinct rate, each keyed from FATURA_KDV_GEN
                            // and tied to the header through BLFTKODU.
                            foreach (var itemhrkdv in item.Hareketler.GroupBy(x => x.KdvOrani.Tamsayi()))
                            {
                                cmd.CommandText = $"SELECT NEXT VALUE FOR FATURA_KDV_GEN";
                                cmd.Parameters.Clear();
                                int dikeyfk = cmd.ExecuteScalar().Tamsayi();

                                FaturaKdv.Temizle();
                                FaturaKdv.BLKODU = dikeyfk;
                                FaturaKdv.BLFTKODU = dikey;
                                FaturaKdv.KDV_ORANI = itemhrkdv.Key;
                                // The taxable base for a rate is the sum of quantity times price
                                // over the movements with that rate. For example, lines of 2 × 50
                                // and 1 × 20 at rate 18 give 120.
                                var kdvmatrah = item.Hareketler.Where(x => x.KdvOrani == itemhrkdv.Key).Sum(x => x.Belge_Adet * x.Belge_Fiyat);
                                // The tax is the base times rate/100. For example, 120 at rate 18
                                // gives 21.6, which is stored as both KDV_TUTARI and SON_KDV with
                                // no withholding.
                                var kdvtutar = kdvmatrah * (itemhrkdv.Key.getdeci() / 100);
                                FaturaKdv.KDV_MATRAHI = kdvmatrah;
                                FaturaKdv.KDV_TUTARI = kdvtutar;
                                FaturaKdv.TEVKIFAT_TUTARI = 0;
                                FaturaKdv.SON_KDV = kdvtutar;
                                var kdvn = FaturaKdv.Insert(cmd, context);
                                if (!kdvn.Basarili)
                                {
                                    tr.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = kdvn.Sonuc;
                                    r.Aktarıldı = false;
                                    r.Belge_ID = item.Belge_ID;
                                    r.HataAciklama = dr.Sonuc;
                                    lstsonuc.Add(r);
                                    continue;
                                }
                            }

                            // tor plays the same part for the line loop that res plays for
                            // payments: the break only leaves the loop, and the rollback happens
                            // after it.
                            bool tor = false;

                            // Each movement gets two keys: dikeyhr for the invoice line and
                            // dikeyhrhr for the stock movement.
                            foreach (var itemhr in item.Hareketler)
                            {
                                cmd.CommandText = $"SELECT  NEXT VALUE FOR FATURAHR_GEN";
                                cmd.Parameters.Clear();
                                int dikeyhr = cmd.ExecuteScalar().Tamsayi();
                                cmd.CommandText = $"SELECT NEXT VALUE FOR STOKHR_GEN";
                                cmd.Parameters.Clear();
                                int dikeyhrhr = cmd.ExecuteScalar().Tamsayi();

                                Stok.Temizle();
                                // The product is first looked up in STOK by barcode. Stok is
                                // cleared before the read so that an unmatched barcode leaves
                                // empty fields instead of the previous product.
                                cmd.CommandText = $"select  * from STOK WITH (NOLOCK) WHERE BARKODU=@BARKOD ";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue($"@BARKOD", itemhr.Barkod);
                                Stok.ReadData(cmd);

                                // An empty STOK_ADI means the barcode was not found in STOK. The
                                // code then looks up the product key in STOK_BARKOD and reloads
                                // STOK by BLKODU.
                                if (Stok.STOK_ADI.getstring() == "")
                                {
                                    cmd.CommandText = $"select top 1  BLSTKODU from STOK_BARKOD WITH (NOLOCK) WHERE BARKODU=@BARKOD ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue($"@BARKOD", itemhr.Barkod);
                                    // If STOK_BARKOD has no match either, the reload finds no
                                    // product. The line and stock rows are then inserted with the
                                    // cleared Stok fields.
                                    string _blskodu = cmd.ExecuteScalar().getstring();
                                    Stok.Temizle();
                                    cmd.CommandText = $"select  * from STOK WITH (NOLOCK) WHERE BLKODU=@BLKODU ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue($"@BLKODU", _blskodu);
                                    Stok.ReadData(cmd);
                                }

                                // The invoice line takes its product fields from Stok, its
                                // quantity from Belge_Adet, and its depot name from the
                                // Parametre_5 value.
                                faturaHr.Temizle();
                                faturaHr.BLKODU = dikeyhr;
                                faturaHr.BLFTKODU = dikey;
                                faturaHr.BLSTKODU = Stok.BLKODU;
                                faturaHr.STOKKODU = Stok.STOKKODU;
                                faturaHr.STOK_ADI = Stok.STOK_ADI;
                                faturaHr.EKBILGI_1 = itemhr.Barkod;
                                faturaHr.EKBILGI_2 = itemhr.PLUNO;
                                faturaHr.DEPO_ADI = pr20304.sonuc.getstring();
                                faturaHr.BIRIMI = Stok.BIRIMI;
                                faturaHr.BIRIMI_2 = Stok.BIRIMI_2;
                                faturaHr.MIKTARI = itemhr.Belge_Adet;
                                faturaHr.MIKTARI_2 = itemhr.Belge_Adet;
                                faturaHr.KPB_FIYATI = itemhr.Belge_Fiyat;
                                // The net price subtracts rate percent of the gross price. For
                                // example, price 118 at rate 18 gives 118 − 21.24 = 96.76 for both
                                // KPB_KDV_HARICFY and KPB_IND_FIYAT.
                                faturaHr.KPB_KDV_HARICFY = itemhr.Belge_Fiyat - (itemhr.Belge_Fiyat * itemhr.KdvOrani.Tamsayi() / 100);
                                faturaHr.KPB_IND_FIYAT = itemhr.Belge_Fiyat - (itemhr.Belge_Fiyat * itemhr.KdvOrani.Tamsayi() / 100);
                                // The line amounts multiply that net price by the quantity. For
                                // example, 96.76 × 2 gives 193.52 in KPB_ARA_TUTAR, KPB_IND_TUTAR,
                                // KPB_TOPLAM_TUTAR and ISK_SNTUTAR_PRM.
                                faturaHr.KPB_ARA_TUTAR = (itemhr.Belge_Fiyat - (itemhr.Belge_Fiyat * (itemhr.KdvOrani.Tamsayi()) / 100)) * itemhr.Belge_Adet;
                                faturaHr.KPB_IND_TUTAR = (itemhr.Belge_Fiyat - (itemhr.Belge_Fiyat * (itemhr.KdvOrani.Tamsayi()) / 100)) * itemhr.Belge_Adet;
                                faturaHr.BIRIM_CARPANI = 1;
                                faturaHr.KDV_ORANI = itemhr.KdvOrani.Tamsayi();
                                // The line's own tax amount is left at 0. Tax amounts for the
                                // receipt are held in the FATURA_KDV rows written above.
                                faturaHr.KDV_TUTARI = 0;
                                faturaHr.KPB_TOPLAM_TUTAR = (itemhr.Belge_Fiyat - (itemhr.Belge_Fiyat * (itemhr.KdvOrani.Tamsayi()) / 100)) * itemhr.Belge_Adet;
                                // KPB_KDVLI_TUTAR keeps the gross amount. For example, 118 × 2
                                // gives 236.
                                faturaHr.KPB_KDVLI_TUTAR = (itemhr.Belge_Fiyat) * itemhr.Belge_Adet;
                                faturaHr.KPB_FIYATI_2 = itemhr.Belge_Fiyat;
                                faturaHr.ISK_SNTUTAR_PRM = (itemhr.Belge_Fiyat - (itemhr.Belge_Fiyat * (itemhr.KdvOrani.Tamsayi()) / 100)) * itemhr.Belge_Adet;
                                faturaHr.KDV_DURUMU = 1;
                                var rslt = faturaHr.Insert(cmd, context);
                                // A failed line insert sets tor and stops the movement loop, so
                                // the receipt is rolled back after it.
                                if (!rslt.Basarili)
                                {
                                    tor = true;
                                    dr.Basarili = false;
                                    dr.Sonuc = rslt.Sonuc;
                                    r.Aktarıldı = false;
                                    r.Belge_ID = item.Belge_ID;
                                    r.HataAciklama = rslt.Sonuc;
                                    lstsonuc.Add(r);
                                    break;
                                }

                                // The stock movement uses the receipt's Tarih, the same receipt
                                // number, and the customer code from ctipi.
                                StokHR.Temizle();
                                StokHR.BLKODU = dikeyhrhr;
                                StokHR.BLSTKODU = Stok.BLKODU;
                                StokHR.TUTAR_TURU = 0;
                                StokHR.TARIHI = item.Tarih;
                                StokHR.EVRAK_NO = $"RENVILIN{entegsayi}";
                                StokHR.ACIKLAMA = "";
                                StokHR.MIKTARI = itemhr.Belge_Adet;
                                // The stock unit price and amount use the same net formula as the
                                // invoice line. For example, 118 at rate 18 for 2 pieces gives
                                // 96.76 and 193.52.
                                StokHR.KPB_FIYATI = itemhr.Belge_Fiyat - (itemhr.Belge_Fiyat * itemhr.KdvOrani.Tamsayi()) / 100;
                                StokHR.KPB_TUTARI = (itemhr.Belge_Fiyat - ((itemhr.Belge_Fiyat * itemhr.KdvOrani.Tamsayi()) / 100)) * itemhr.Belge_Adet;
                                StokHR.SUBE_KODU = pr20304.sonuc.getstring();
                                StokHR.DEPO_ADI = pr20304.sonuc.getstring();
                                StokHR.DOVIZ_FIYATI = 0;
                                StokHR.DOVIZ_TUTARI = 0;
                                StokHR.OZEL_KODU = "";
                                StokHR.CARIKODU = ctipi.CARIKODU;
                                StokHR.DOVIZ_KULLAN = 0;
                                StokHR.KPBDVZ = 0;
                                StokHR.DOVIZ_BIRIMI = "";
                                StokHR.DOVIZ_HES_ISLE = 0;
                                StokHR.DOVIZ_ALIS = 0;
                                StokHR.DOVIZ_SATIS = 0;
                                StokHR.MIKTAR_2 = itemhr.Belge_Adet;
                                StokHR.KPB_GMIK = 0;
                                // The quantity goes into the CMIK fields and the GMIK fields stay
                                // 0. Likewise the amount goes into KPB_CTUT while KPB_GTUT stays
                                // 0.
                                StokHR.KPB_CMIK = itemhr.Belge_Adet;
                                StokHR.KPB_GTUT = 0;
                                // KPB_CTUT holds the gross amount, quantity times price. For
                                // example, 2 × 118 gives 236, whereas KPB_TUTARI holds the net
                                // 193.52.
                                StokHR.KPB_CTUT = itemhr.Belge_Adet * itemhr.Belge_Fiyat;
                                StokHR.DVZ_GMIK = 0;
                                StokHR.DVZ_CMIK = 0;
                                StokHR.DVZ_GTUT = 0;
                                StokHR.DVZ_CTUT = 0;
                                // "FT_" plus the header key links the stock movement to its
                                // invoice, in the same way as the FTO_ and FTK_ strings on the
                                // customer rows.
                                StokHR.ENTEGRASYON = $"FT_{dikey}";
                                StokHR.DEVIR = 0;
                                StokHR.IADE = 0;
                                StokHR.SILINDI = 0;
                                StokHR.KAYDEDEN = "reel";
                                StokHR.EKBILGI_1 = itemhr.Barkod;
                                StokHR.EKBILGI_2 = itemhr.PLUNO;
                                StokHR.EKBILGI_3 = "";
                                StokHR.EKBILGI_4 = "";
                                StokHR.MALIYETE_EKLE = 1;
                                StokHR.BIRIM_2 = "ADET";
                                StokHR.ANA_STOKKODU = "";
                                StokHR.TRANSFER_IRSALIYESI = 0;
                                StokHR.BLFHKODU = dikeyhrhr;
                                StokHR.KAYIT_TARIHI = DateTime.Now;
                                var rslt2 = StokHR.Insert(cmd, context);

                                // A failed stock movement insert sets tor and stops the movement
                                // loop, in the same way as a failed invoice line.
                                if (!rslt2.Basarili)
                                {
                                    tor = true;
                                    dr.Basarili = false;
                                    dr.Sonuc = rslt2.Sonuc;
                                    r.Aktarıldı = false;
                                    r.Belge_ID = item.Belge_ID;
                                    r.HataAciklama = rslt2.Sonuc;
                                    lstsonuc.Add(r);
                                    break;
                                }


                            }

                            // Rolling back here discards everything written for this receipt,
                            // including rows inserted by earlier movements of the loop.
                            if (tor)
                            {
                                tr.Rollback();
                                continue;
                            }
                            // A receipt reaches this point only when every insert succeeded. Its
                            // success entry is added and its transaction committed.
                            r.Aktarıldı = true;
                            r.Belge_ID = item.Belge_ID;
                            r.HataAciklama = "";
                            lstsonuc.Add(r);
                            tr.Commit();


                        }
                    }
                    else if (Erp == (int)enumarations.ERPTipi.DIA)
                    {
                        // ServicePointManager settings are static, so enabling TLS 1.2 and
                        // Expect100Continue here affects every later HttpWebRequest in the
                        // process, not just these calls.
                        ServicePointManager.Expect100Continue = true;
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                        // Parameter usage in this branch: Parametre_3 is the customer code,
                        // Parametre_5 the source branch, Parametre_6 the depot key, Parametre_7
                        // the payment plan key, Parametre_13 the base URL, Parametre_14 and
                        // Parametre_15 the login name and password, Parametre_16 the API key, and
                        // Parametre_17 the firm code.
                        pr10016 = pr.ParametreOku(context, 226, context.session.userid, 0, enumarations.ParametreNo.Parametre_3);
                        _carikod = pr10016.sonuc.getstring();

                        pr20304 = pr.ParametreOku(context, 226, context.session.userid, 0, enumarations.ParametreNo.Parametre_5);

                        pr1001 = pr.ParametreOku(context, 226, context.session.userid, 0, enumarations.ParametreNo.Parametre_6);
                        pr10024 = pr.ParametreOku(context, 226, context.session.userid, 0, enumarations.ParametreNo.Parametre_7);
                        pr10019 = pr.ParametreOku(context, 226, context.session.userid, 0, enumarations.ParametreNo.Parametre_13);
                        pr10020 = pr.ParametreOku(context, 226, context.session.userid, 0, enumarations.ParametreNo.Parametre_14);
                        pr10021 = pr.ParametreOku(context, 226, context.session.userid, 0, enumarations.ParametreNo.Parametre_15);
                        pr10022 = pr.ParametreOku(context, 226, context.session.userid, 0, enumarations.ParametreNo.Parametre_16);
                        pr10023 = pr.ParametreOku(context, 226, context.session.userid, 0, enumarations.ParametreNo.Parametre_17);

                        // Logins are posted to the base URL plus "/api/v3/sis/json". Invoice
                        // listing, stock-card listing and invoice creation are posted to
                        // "/api/v3/scf/json".
                        string wurl = pr10019.sonuc.ToString() + "/api/v3/sis/json";
                        HttpWebRequest d_request = (HttpWebRequest)WebRequest.Create(wurl);
                        d_request.ContentType = "application/json";

                        d_request.Method = "POST";
                        DiaLogin c_dlogin = new DiaLogin();
                        c_dlogin.Login = new Login();
                        c_dlogin.Login.username = pr10020.sonuc.getstring();
                        c_dlogin.Login.password = pr10021.sonuc.getstring();
                        // disconnect_same_user is sent as true on every login, so each new login
                        // asks the server to drop earlier sessions of the same user.
                        c_dlogin.Login.disconnect_same_user = true;
                        c_dlogin.Login.lang = "tr";
                        c_dlogin.Login.Params = new PARAMS();
                        c_dlogin.Login.Params.apikey = pr10022.sonuc.getstring();
                        // ToLower applies to the whole serialized string, so property names and
                        // values, including the login name, password and API key, are all sent in
                        // lower case.
                        string json = JsonConvert.SerializeObject(c_dlogin);
                        json = json.ToLower();
                        using (var l_streamWriter = new StreamWriter(d_request.GetRequestStream()))
                        {
                            l_streamWriter.Write(json);
                            l_streamWriter.Flush();
                            l_streamWriter.Close();
                        }
                        string l_sessionid = "";
                        // GetResponse throws a WebException when the server answers with an HTTP
                        // error status. That exception is caught by the outer catch and ends the
                        // whole call.
                        var l_httpResponse = (HttpWebResponse)d_request.GetResponse();
                        var l_streamReader = new StreamReader(l_httpResponse.GetResponseStream());
                        // Response class
                        var l_result = l_streamReader.ReadToEnd();
                        var c_login = JsonConvert.DeserializeObject<LoginSonuc>(l_result);
                        // The session id is read from the msg field of the login reply, and it is
                        // used for the existence checks of every receipt.
                        l_sessionid = c_login.msg;
                        Sonuc r = new Sonuc();

                        foreach (Belge item in _dsevrakList)
                        {


                            // Before posting, the invoice list is queried with a filter aciklama1
                            // = Belge_ID. The invoice built below stores Belge_ID in aciklama1, so
                            // a receipt posted by an earlier run is found here.
                            wurl = pr10019.sonuc.ToString() + "/api/v3/scf/json";
                            d_request = (HttpWebRequest)WebRequest.Create(wurl);
                            d_request.ContentType = "application/json";

                            d_request.Method = "POST";
                            StreamWriter l_streamWriter2 = new StreamWriter(d_request.GetRequestStream());
                            FaturaListele filter = new FaturaListele();
                            filter.scf_fatura_listele = new ScfFaturaListele();
                            filter.scf_fatura_listele.Params = new Params();
                            filter.scf_fatura_listele.sorts = new List<sorts>();
                            filter.scf_fatura_listele.filters = new List<Filter>();
                            filter.scf_fatura_listele.donem_kodu = 0;
                            // The firm code comes from the Parametre_17 value. The period code is
                            // 0 for this list query.
                            filter.scf_fatura_listele.firma_kodu = pr10023.sonuc.Tamsayi();
                            filter.scf_fatura_listele.session_id = l_sessionid;

                            filter.scf_fatura_listele.filters.Add(new Filter
                            {
                                field = "aciklama1",
                                @operator = "=",
                                value = item.Belge_ID
                            });


                            string fjson = JsonConvert.SerializeObject(filter);

                            l_streamWriter2.Write(fjson);
                            l_streamWriter2.Flush();
                            l_streamWriter2.Close();
                            l_httpResponse = (HttpWebResponse)d_request.GetResponse();
                            l_streamReader = new StreamReader(l_httpResponse.GetResponseStream());
                            // Response class
                            var l_result2 = l_streamReader.ReadToEnd();
                            FaturaListeleSonuc flist = JsonConvert.DeserializeObject<FaturaListeleSonuc>(l_result2);
                            // A "200" reply with at least one invoice counts as transferred and
                            // nothing is posted. The SELNETEC branch instead reports an existing
                            // receipt as a failure.
                            if (flist.code == "200" && flist.result.Count > 0)
                            {
                                r = new Sonuc();
                                r.Aktarıldı = true;
                                r.Belge_ID = item.Belge_ID;
                                r.HataAciklama = "";
                                lstsonuc.Add(r);
                            }
                            else
                            {
                                bool hatarsult = false;
                                // tr2 is committed when the invoice is accepted and rolled back
                                // when it is refused.
                                SqlTransaction tr2 = cmd.Connection.BeginTransaction();
                                cmd.Transaction = tr2;
                                r = new Sonuc();
                                wurl = pr10019.sonuc.ToString() + "/api/v3/scf/json";
                                // df_stoklist collects the invoice header, one kalem per matched
                                // stock card, and a single payment entry, and is serialized once
                                // per post attempt.
                                DiaFaturaEkle df_stoklist = new DiaFaturaEkle();
                                df_stoklist.scf_fatura_ekle = new Scf_fatura_ekle();
                                df_stoklist.scf_fatura_ekle.firma_kodu = pr10023.sonuc.Tamsayi();
                                df_stoklist.scf_fatura_ekle.donem_kodu = 6;
                                df_stoklist.scf_fatura_ekle.kart = new Kart();
                                df_stoklist.scf_fatura_ekle.kart.m_kalemler = new List<MKalemler>();
                                df_stoklist.scf_fatura_ekle.kart.m_odemeler = new List<MOdemeler>();
                                // Each movement needs its stock card from the server. The card's
                                // key and main-unit key go into the invoice line.
                                foreach (Hareket itemhr in item.Hareketler)
                                {
                                    StokListeleSonuc l_stokresult;
                                    // This loop logs in again on every attempt and leaves only
                                    // when the stock-card list replies with code "200". A failed
                                    // login jumps straight back to the next attempt through
                                    // continue.
                                    while (true)
                                    {
                                        wurl = pr10019.sonuc.ToString() + "/api/v3/sis/json";
                                        d_request = (HttpWebRequest)WebRequest.Create(wurl);
                                        d_request.ContentType = "application/json";

                                        d_request.Method = "POST";
                                        DiaLogin d_dlogin = new DiaLogin();
                                        d_dlogin.Login = new Login();
                                        d_dlogin.Login.username = pr10020.sonuc.getstring();
                                        d_dlogin.Login.password = pr10021.sonuc.getstring();
                                        d_dlogin.Login.disconnect_same_user = true;
                                        d_dlogin.Login.lang = "tr";
                                        d_dlogin.Login.Params = new PARAMS();
                                        d_dlogin.Login.Params.apikey = pr10022.sonuc.getstring();
                                        json = JsonConvert.SerializeObject(d_dlogin);
                                        json = json.ToLower();
                                        using (var d_streamWriter = new StreamWriter(d_request.GetRequestStream()))
                                        {
                                            d_streamWriter.Write(json);
                                            d_streamWriter.Flush();
                                            d_streamWriter.Close();
                                        }
                                        l_sessionid = "";
                                        l_httpResponse = (HttpWebResponse)d_request.GetResponse();
                                        l_streamReader = new StreamReader(l_httpResponse.GetResponseStream());
                                        // Response class
                                        var l_result3 = l_streamReader.ReadToEnd();
                                        var a_login = JsonConvert.DeserializeObject<LoginSonuc>(l_result3);
                                        // Only a "200" login reply supplies a session id. Any
                                        // other code restarts the loop with a new login.
                                        if (a_login.code == "200")
                                        {
                                            l_sessionid = a_login.msg;
                                        }
                                        else
                                        {
                                            continue;
                                        }


                                        wurl = pr10019.sonuc.ToString() + "/api/v3/scf/json";
                                        d_request = (HttpWebRequest)WebRequest.Create(wurl);
                                        d_request.ContentType = "application/json";

                                        d_request.Method = "POST";
                                        StreamWriter l_streamWriter3 = new StreamWriter(d_request.GetRequestStream());
                                        StokListele scfkartlist = new StokListele();
                                        scfkartlist.scf_stokkart_listele = new ScfKartListele();
                                        scfkartlist.scf_stokkart_listele.Params = new Params();
                                        scfkartlist.scf_stokkart_listele.sorts = new List<sorts>();
                                        scfkartlist.scf_stokkart_listele.filters = new List<Filter>();
                                        scfkartlist.scf_stokkart_listele.donem_kodu = 0;
                                        scfkartlist.scf_stokkart_listele.firma_kodu = pr10023.sonuc.Tamsayi();
                                        // Limit and offset are both sent as 0, together with an
                                        // ascending sort and an exact-match filter on
                                        // stokkartkodu.
                                        scfkartlist.scf_stokkart_listele.limit = 0;
                                        scfkartlist.scf_stokkart_listele.offset = 0;
                                        scfkartlist.scf_stokkart_listele.sorts.Add(new sorts
                                        {
                                            field = "stokkartkodu",
                                            sorttype = "ASC"
                                        });
                                        scfkartlist.scf_stokkart_listele.filters.Add(new Filter
                                        {
                                            field = "stokkartkodu",
                                            @operator = "=",
                                            value = itemhr.Stok_Kodu
                                        });
                                        scfkartlist.scf_stokkart_listele.session_id = l_sessionid;
                                        string fjsoo = JsonConvert.SerializeObject(scfkartlist);

                                        l_streamWriter3.Write(fjsoo);
                                        l_streamWriter3.Flush();
                                        l_streamWriter3.Close();
                                        l_httpResponse = (HttpWebResponse)d_request.GetResponse();
                                        l_streamReader = new StreamReader(l_httpResponse.GetResponseStream());
                                        // Response class
                                        var l_result4 = l_streamReader.ReadToEnd();
                                        l_stokresult = JsonConvert.DeserializeObject<StokListeleSonuc>(l_result4);
                                        // Any reply code other than "200" repeats the login and
                                        // the listing.
                                        if (l_stokresult.code == "200")
                                        {
                                            break;
                                        }
                                    }

                                    // The returned cards are filtered again on an exact
                                    // stokkartkodu match. Each match adds one kalem, so no match
                                    // adds nothing for this movement and two matches add two
                                    // kalemler.
                                    var ls_stokresult = l_stokresult.result.Where(x => x.stokkartkodu == itemhr.Stok_Kodu);
                                    foreach (var itemstok in ls_stokresult)
                                    {
                                        // Each kalem uses the card's _key as kalem type key and
                                        // its anabirimkey as unit key. The payment plan key comes
                                        // from the Parametre_7 value, and the source and
                                        // destination depot from the Parametre_6 value.
                                        df_stoklist.scf_fatura_ekle.kart.m_kalemler.Add(new MKalemler
                                        {
                                            _key_kalemturu = itemstok._key.Tamsayi(),
                                            _key_scf_kalem_birimleri = itemstok.anabirimkey.Tamsayi(),
                                            _key_scf_odeme_plani = pr10024.sonuc.getstring(),
                                            _key_sis_depo_dest = pr1001.sonuc.Tamsayi(),
                                            _key_sis_depo_source = pr1001.sonuc.ToString(),
                                            _key_sis_doviz = new KeySisDoviz
                                            {
                                                adi = "TL"
                                            },
                                            anamiktar = itemhr.Belge_Adet.getstring().Replace(",", "."),
                                            birimfiyati = itemhr.Belge_Fiyat.ToString().Replace(",", "."),
                                            dovizkuru = "1.000000",
                                            kalemturu = "MLZM",
                                            kdvdurumu = "D",
                                            miktar = itemhr.Belge_Adet.getstring().Replace(",", "."),
                                            ovkdvoran = "E",
                                            ovkdvtutar = "E",
                                            ovmanuel = "H"
                                        }
                                        );
                                    }
                                }
                                // A single payment entry is attached with the payment plan key and
                                // an amount of 0.
                                df_stoklist.scf_fatura_ekle.kart.m_odemeler.Add(new MOdemeler
                                {
                                    _key_scf_odeme_plani = pr10024.sonuc.Tamsayi(),
                                    tutar = 0
                                });
                                df_stoklist.scf_fatura_ekle.kart.turu = 2;
                                df_stoklist.scf_fatura_ekle.kart._key_scf_odeme_plani = pr10024.sonuc.getstring();
                                // tarih uses the fixed "yyyy-MM-dd" pattern, while saat comes from
                                // ToLongTimeString, whose layout follows the current culture.
                                df_stoklist.scf_fatura_ekle.kart.tarih = item.Tarih.ToString("yyyy-MM-dd");
                                df_stoklist.scf_fatura_ekle.kart.saat = item.Tarih.ToLongTimeString().getstring();
                                // fisno takes item.ID, while the receipt's Belge_ID goes into
                                // aciklama1 further down.
                                df_stoklist.scf_fatura_ekle.kart.fisno = item.ID.getstring();
                                df_stoklist.scf_fatura_ekle.kart._key_sis_sube_source = pr20304.sonuc.getstring();
                                df_stoklist.scf_fatura_ekle.kart._key_sis_sube_dest = 0;
                                df_stoklist.scf_fatura_ekle.kart._key_sis_doviz = new KeySisDoviz();
                                df_stoklist.scf_fatura_ekle.kart._key_sis_depo_source = pr1001.sonuc.ToString();
                                df_stoklist.scf_fatura_ekle.kart._key_sis_depo_dest = 0;
                                df_stoklist.scf_fatura_ekle.kart._key_sis_doviz.adi = "TL";
                                df_stoklist.scf_fatura_ekle.kart.dovizkuru = 1;
                                df_stoklist.scf_fatura_ekle.kart._key_sis_doviz_raporlama = new KeySisDovizRaporlama();
                                df_stoklist.scf_fatura_ekle.kart._key_sis_doviz_raporlama.adi = "TL";
                                df_stoklist.scf_fatura_ekle.kart.raporlamadovizkuru = 1;
                                df_stoklist.scf_fatura_ekle.kart.karsifirma = "C";
                                df_stoklist.scf_fatura_ekle.kart._key_scf_carikart = new KeyScfCarikart();
                                // Every DIA invoice uses _carikod, which in this branch is always
                                // the Parametre_3 value. Musteri_Kodu is not consulted here.
                                df_stoklist.scf_fatura_ekle.kart._key_scf_carikart.carikartkodu = _carikod;
                                df_stoklist.scf_fatura_ekle.kart.efaturasenaryosu = "";
                                df_stoklist.scf_fatura_ekle.kart.konsinyeurunfaturasi = "f";
                                df_stoklist.scf_fatura_ekle.kart.mustahsil_tamam = "f";
                                df_stoklist.scf_fatura_ekle.kart.kdvduzenorani = "+";
                                df_stoklist.scf_fatura_ekle.kart.istemcitipi = "G";
                                df_stoklist.scf_fatura_ekle.kart.kilitli = "f";
                                df_stoklist.scf_fatura_ekle.kart.kdvtebligi85 = "f";
                                df_stoklist.scf_fatura_ekle.kart.earsivgonderimsekli = "K";
                                df_stoklist.scf_fatura_ekle.kart.babsdegeri = "0";
                                df_stoklist.scf_fatura_ekle.kart.odemeislemli = "f";
                                df_stoklist.scf_fatura_ekle.kart.kategori = "F";
                                df_stoklist.scf_fatura_ekle.kart.formbabsgoster = "t";
                                df_stoklist.scf_fatura_ekle.kart.efaturatipkodu = "";
                                // aciklama1 carries Belge_ID so that the existence filter at the
                                // top of this loop matches the invoice on a later run.
                                df_stoklist.scf_fatura_ekle.kart.aciklama1 = item.Belge_ID;
                                df_stoklist.scf_fatura_ekle.kart.belgeno = item.Belge_Tipi + item.Belge_No;

                                FaturaSonuc c_result;
                                // Each attempt logs in afresh, stamps the new session id on
                                // df_stoklist and posts the invoice. Only a "401" reply repeats
                                // the attempt, and any other code ends the loop.
                                while (true)
                                {
                                    wurl = pr10019.sonuc.ToString() + "/api/v3/sis/json";
                                    d_request = (HttpWebRequest)WebRequest.Create(wurl);
                                    d_request.ContentType = "application/json";

                                    d_request.Method = "POST";
                                    DiaLogin dfi_dlogin = new DiaLogin();

                                    dfi_dlogin.Login = new Login();
                                    dfi_dlogin.Login.username = pr10020.sonuc.getstring();
                                    dfi_dlogin.Login.password = pr10021.sonuc.getstring();
                                    dfi_dlogin.Login.disconnect_same_user = true;
                                    dfi_dlogin.Login.lang = "tr";
                                    dfi_dlogin.Login.Params = new PARAMS();
                                    dfi_dlogin.Login.Params.apikey = pr10022.sonuc.getstring();
                                    json = JsonConvert.SerializeObject(dfi_dlogin);
                                    json = json.ToLower();
                                    using (var streamWriter = new StreamWriter(d_request.GetRequestStream()))
                                    {
                                        streamWriter.Write(json);
                                        streamWriter.Flush();
                                        streamWriter.Close();
                                    }
                                    l_sessionid = "";
                                    l_httpResponse = (HttpWebResponse)d_request.GetResponse();
                                    l_streamReader = new StreamReader(l_httpResponse.GetResponseStream());
                                    // Response class
                                    var fatura_session = JsonConvert.DeserializeObject<LoginSonuc>(l_streamReader.ReadToEnd());
                                    // As in the stock lookup, a non-"200" login restarts the
                                    // attempt without posting.
                                    if (fatura_session.code == "200")
                                    {
                                        l_sessionid = fatura_session.msg;
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                    // The session id is written onto the same request object
                                    // before each serialization, so a retry sends the newest
                                    // session.
                                    df_stoklist.scf_fatura_ekle.session_id = l_sessionid.ToString();
                                    var stokekle = JsonConvert.SerializeObject(df_stoklist);
                                    wurl = pr10019.sonuc.ToString() + "/api/v3/scf/json";
                                    d_request = (HttpWebRequest)WebRequest.Create(wurl);
                                    d_request.ContentType = "application/json";

                                    d_request.Method = "POST";
                                    StreamWriter l_streamWriter = new StreamWriter(d_request.GetRequestStream());
                                    l_streamWriter.Write(stokekle);
                                    l_streamWriter.Flush();
                                    l_streamWriter.Close();
                                    l_httpResponse = (HttpWebResponse)d_request.GetResponse();
                                    l_streamReader = new StreamReader(l_httpResponse.GetResponseStream());
                                    // Response class
                                    var l_result___ = l_streamReader.ReadToEnd();
                                    c_result = JsonConvert.DeserializeObject<FaturaSonuc>(l_result___);
                                    if (c_result.code != "401")
                                    {
                                        break;
                                    }
                                }
                                // A reply code other than "200" records a failed entry. dr.Sonuc
                                // gets the code, HataAciklama gets the server's msg, and tr2 is
                                // rolled back.
                                if (c_result.code != "200")
                                {
                                    hatarsult = true;
                                    dr.Basarili = false;
                                    dr.Sonuc = c_result.code;
                                    r.Aktarıldı = false;
                                    r.Belge_ID = item.Belge_ID;
                                    r.HataAciklama = c_result.msg;
                                    lstsonuc.Add(r);
                                    tr2.Rollback();
                                }
                                else
                                {
                                    if (hatarsult)
                                    {
                                        tr2.Rollback();
                                    }
                                    else
                                    {
                                        // An accepted invoice adds a success entry and commits
                                        // tr2.
                                        r.Aktarıldı = true;
                                        r.Belge_ID = item.Belge_ID;
                                        r.HataAciklama = "";
                                        lstsonuc.Add(r);
                                        tr2.Commit();
                                    }
                                }

                            }
                        }
                    }
                    // The overall flag is false only when there is at least one failed entry and
                    // no successful one. For example, one success and two failures still give
                    // true. An empty list also gives true. In every case Sonuc carries the
                    // serialized entries.
                    if (lstsonuc.Any(x => x.Aktarıldı == false)
                     && !lstsonuc.Any(x => x.Aktarıldı == true))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = lstsonuc.tojson();
                    }
                    else
                    {
                        dr.Basarili = true;
                        dr.Sonuc = lstsonuc.tojson();
                    }

                }



            }
            catch (Exception ex)
            {
                // Any exception, whether from SQL, HTTP, JSON parsing or First on an empty
                // movement list, ends the whole call. The entries collected so far are not
                // returned, and Sonuc holds ex.ToString(), which includes the stack trace.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
    }
}
