/*
 * Reads and writes stock movement rows of the ERP database for three kinds of document: dispatch
 * notes, depot transport slips and stock transfer (virman) documents. Every method opens its own
 * connection from the session's connection string and switches to the session's ERP database
 * before it runs parameterised SQL. The small lookups go through Skaler, which returns the scalar
 * as integer text inside a DefaultReturn. The save methods follow one pattern: when no number is
 * given they take the next free one, then reuse a single STOK_HAREKETLERI object for each line,
 * reset by YeniSatir for a new row or loaded by ReadData for a stored one, and write every row in
 * one transaction that is rolled back at the first failed row. Both readers take the header fields
 * from the first row in line-number order and return the document as JSON in the result text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TeldaRia.Utilities;
using TeldaRia;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.ORTAK.ENUM.MikroERP;
using ReelClassLibrary.MIKRO.ORTAK;
using Reel.Core.Utilities.Results;
using WelmeVia.MIKRO.Ortak;

namespace ZallaNix.MIKRO.MDL
{
    /// <summary>
    /// Data access for stock movement documents (STOK_HAREKETLERI). A document is identified by
    /// series (seri), sequence number (sira), document type and kind.
    /// </summary>
    public class STOK_HAREKETLERI_MDL
    {
        /// <summary>
        /// Proposes the next sequence number of a series for one document type and kind, as the
        /// highest used plus one, so an empty series starts at 1.
        /// </summary>
        public DefaultReturn EvrakSiraAl(Oturum o, string seri, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins)
        {
            // Worked example: if numbers 3 and 7 are used for this series, type and kind, the
            // query returns 8. If none are used, MAX gives NULL, ISNULL turns it into 0, and the
            // result is 1. The query only reads; it reserves nothing.
            return Skaler(o, "SELECT ISNULL(max(sth_evrakno_sira),0)+1 FROM STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@sthevraktip and sth_cins=@sthcins",
                "@seri", seri, "@sthevraktip", (int)sthevraktip, "@sthcins", (int)sthcins);
        }

        /// <summary>
        /// Runs one scalar query on the ERP database with the given parameters and returns its
        /// value as the result text.
        /// </summary>
        internal DefaultReturn Skaler(Oturum o, string sql, params object[] prm)
        {
            // Each path below sets both Basarili and Sonuc before dr is returned.
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        // The SQL here uses unqualified table names, so the connection is first
                        // switched to the ERP database named in the session.
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        cmd.CommandText = sql;
                        cmd.Parameters.Clear();
                        // prm is read as name/value pairs: ("@seri", "A", "@sira", 5) gives two
                        // parameters. An odd count reads past the end of the array, and the
                        // exception is reported as a failure by the catch below.
                        for (int i = 0; i < prm.Length; i += 2)
                            cmd.Parameters.AddWithValue((string)prm[i], prm[i + 1]);
                        // Basarili is set before the query runs. If ExecuteScalar throws, the
                        // catch sets it back to false.
                        dr.Basarili = true;
                        // The scalar passes through Tools.Tamsayi before it becomes text, so
                        // callers get integer text and parse it back, as IrsaliyeEvrakMenuKontrol
                        // does.
                        dr.Sonuc = Tools.getstring(Tools.Tamsayi(cmd.ExecuteScalar()));
                    }
                }
            }
            catch (Exception err)
            {
                // On failure Sonuc holds the whole exception text instead of a number, so callers
                // must check Basarili before they parse it.
                dr.Basarili = false;
                dr.Sonuc = err.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Next sequence number of a series for one document type (highest used plus one).
        /// </summary>
        public DefaultReturn EvrakSiraAl(Oturum o, STOKHAREKETEVRAKTIPI evraktipi, string seri)
        {
            // Unlike the overload above, this one does not filter on kind. The result is one above
            // the highest number of any kind with this type and series.
            return Skaler(o, "SELECT ISNULL(max(sth_evrakno_sira),0)+1 FROM STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@evraktip",
                "@seri", Tools.getstring(seri), "@evraktip", (int)evraktipi);
        }

        /// <summary>
        /// Shared tail for the four navigation queries. It starts with a space and FROM so it can
        /// follow a select expression directly, and the neighbour queries add one more "and"
        /// condition after it.
        /// </summary>
        private const string EvrakSart = " FROM STOK_HAREKETLERI with(nolock) where sth_evraktip=@evraktip and sth_cins=@cins and sth_normal_iade=@normaliade and sth_evrakno_seri=@seri";

        /// <summary>First used number of the series; 0 when the series holds no document.</summary>
        public DefaultReturn IlkEvrakNo(Oturum o, STOKHAREKETEVRAKTIPI evraktipi, STOKHAREKETCINS cins, NORMALIADE normaliade, string seri)
        {
            // With numbers 2, 5 and 9 stored, the result is 2.
            return Skaler(o, "SELECT ISNULL(MIN(sth_evrakno_sira),0)" + EvrakSart,
                "@evraktip", (int)evraktipi, "@cins", (int)cins, "@normaliade", (int)normaliade, "@seri", Tools.getstring(seri));
        }

        /// <summary>Last used number of the series; 0 when the series holds no document.</summary>
        public DefaultReturn SonEvrakNo(Oturum o, STOKHAREKETEVRAKTIPI evraktipi, STOKHAREKETCINS cins, NORMALIADE normaliade, string seri)
        {
            // With numbers 2, 5 and 9 stored, the result is 9. A 0 here means no document of this
            // type, kind, side and series exists.
            return Skaler(o, "SELECT ISNULL(MAX(sth_evrakno_sira),0)" + EvrakSart,
                "@evraktip", (int)evraktipi, "@cins", (int)cins, "@normaliade", (int)normaliade, "@seri", Tools.getstring(seri));
        }

        /// <summary>Highest number below the given one; 0 when there is no earlier document.</summary>
        public DefaultReturn OncekiEvrakNo(Oturum o, STOKHAREKETEVRAKTIPI evraktipi, STOKHAREKETCINS cins, NORMALIADE normaliade, string seri, int sira)
        {
            // With 2, 5 and 9 stored: sira 5 gives 2, sira 2 gives 0, and sira 6 gives 5. The
            // given number does not need to exist itself.
            return Skaler(o, "SELECT ISNULL(MAX(sth_evrakno_sira),0)" + EvrakSart + " and sth_evrakno_sira<@sira",
                "@evraktip", (int)evraktipi, "@cins", (int)cins, "@normaliade", (int)normaliade, "@seri", Tools.getstring(seri), "@sira", sira);
        }

        /// <summary>Lowest number above the given one; 0 when there is no later document.</summary>
        public DefaultReturn SonrakiEvrakNo(Oturum o, STOKHAREKETEVRAKTIPI evraktipi, STOKHAREKETCINS cins, NORMALIADE normaliade, string seri, int sira)
        {
            // With 2, 5 and 9 stored: sira 5 gives 9, sira 9 gives 0, and sira 0 gives 2, the
            // first number.
            return Skaler(o, "SELECT ISNULL(MIN(sth_evrakno_sira),0)" + EvrakSart + " and sth_evrakno_sira>@sira",
                "@evraktip", (int)evraktipi, "@cins", (int)cins, "@normaliade", (int)normaliade, "@seri", Tools.getstring(seri), "@sira", sira);
        }

        /// <summary>
        /// Refuses a series and number of this document type that is already held by a document of
        /// another kind or of the other normal/return side.
        /// </summary>
        public IResult IrsaliyeEvrakMenuKontrol(Oturum o, STOKHAREKETEVRAKTIPI evraktipi, STOKHAREKETCINS cins, NORMALIADE normaliade, string seri, int sira)
        {
            // Only rows with the same type, series and number that differ in kind or in the
            // normal/return flag are counted. Rows of this same kind and side are left out, so an
            // existing document of this kind passes.
            DefaultReturn dr = Skaler(o, "SELECT COUNT(*) FROM STOK_HAREKETLERI with(nolock) where sth_evraktip=@evraktip and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira and (sth_cins<>@cins or sth_normal_iade<>@normaliade)",
                "@evraktip", (int)evraktipi, "@cins", (int)cins, "@normaliade", (int)normaliade, "@seri", Tools.getstring(seri), "@sira", sira);
            // If the count query itself fails, the exception text comes back as an error, not as a
            // pass.
            if (!dr.Basarili)
                return new ErrorResult(dr.Sonuc);
            // One such row is enough to refuse the number. A count of 0 (an unused number, or only
            // same-kind rows) passes.
            if (Tools.Tamsayi(dr.Sonuc) > 0)
                return new ErrorResult("Bu Evrak Numarası Başka Bir Evrak Türüne Aittir!");
            return new SuccessResult();
        }

        /// <summary>
        /// Reads a dispatch note (header from its first line, and all lines) as IRSALIYE_EVRAK in
        /// JSON. An unused number gives a note with no lines.
        /// </summary>
        public DefaultReturn IrsaliyeEvrakGetir(Oturum o, STOKHAREKETEVRAKTIPI evraktipi, STOKHAREKETCINS cins, NORMALIADE normaliade, string seri, int sira)
        {
            DefaultReturn dr = new DefaultReturn();
            // The key is filled in before the query, so a number with no rows still returns a note
            // with the requested key, EskiEvrak left unset and an empty Lines list.
            IRSALIYE_EVRAK evrak = new IRSALIYE_EVRAK();
            evrak.STOKHAREKETEVRAKTIPI = evraktipi;
            evrak.STOKHAREKETCINS = cins;
            evrak.NORMALIADE = normaliade;
            evrak.EvrakSeri = seri;
            evrak.EvrakSira = sira;
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        // LEFT JOIN keeps lines whose stock code has no STOKLAR row. Ordering by
                        // sth_satirno puts the lines in saved order and makes the lowest line the
                        // header source. The tax percentage is computed by dbo.fn_VergiYuzde for
                        // each line.
                        cmd.CommandText = @"select sth_Guid, sth_tip, sth_tarih, sth_belge_no, sth_belge_tarih, sth_cari_kodu, sth_har_doviz_cinsi, sth_proje_kodu,
sth_cari_srm_merkezi, sth_stok_srm_merkezi, sth_malkbl_sevk_tarihi, sth_odeme_op, sth_giris_depo_no, sth_cikis_depo_no, sth_plasiyer_kodu,
sth_stok_kod, sto_isim, sth_miktar, sth_birim_pntr, sto_birim1_ad, sth_tutar, sth_aciklama, sth_vergi_pntr, dbo.fn_VergiYuzde(sth_vergi_pntr) as VergiOrani,
sth_fat_uid, sth_sip_uid
from STOK_HAREKETLERI with(nolock) LEFT JOIN STOKLAR with(nolock) on sto_kod = sth_stok_kod
where sth_evraktip=@evraktip and sth_cins=@cins and sth_normal_iade=@normaliade and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira order by sth_satirno";
                        cmd.Parameters.AddWithValue("@evraktip", (int)evraktipi);
                        cmd.Parameters.AddWithValue("@cins", (int)cins);
                        cmd.Parameters.AddWithValue("@normaliade", (int)normaliade);
                        cmd.Parameters.AddWithValue("@seri", Tools.getstring(seri));
                        cmd.Parameters.AddWithValue("@sira", sira);
                        DataTable dt = new DataTable();
                        new SqlDataAdapter(cmd).Fill(dt);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataRow r = dt.Rows[i];
                            // Header fields come only from the first row; the same columns in
                            // later rows are ignored even if they differ. EskiEvrak is set here,
                            // so it is true exactly when at least one row was found.
                            if (i == 0)
                            {
                                evrak.EskiEvrak = true;
                                evrak.STOKHAREKETTIP = (STOKHAREKETTIP)Tools.Tamsayi(r["sth_tip"]);
                                evrak.EvrakTarihi = Tools.getdate(r["sth_tarih"]);
                                evrak.BelgeNo = Tools.getstring(r["sth_belge_no"]);
                                evrak.BelgeTarihi = Tools.getdate(r["sth_belge_tarih"]);
                                evrak.CariKod = Tools.getstring(r["sth_cari_kodu"]);
                                evrak.DovizNo = Tools.Tamsayi(r["sth_har_doviz_cinsi"]);
                                evrak.ProjeKodu = Tools.getstring(r["sth_proje_kodu"]);
                                evrak.SrmKodu = Tools.getstring(r["sth_cari_srm_merkezi"]);
                                evrak.KabulTarihi = Tools.getdate(r["sth_malkbl_sevk_tarihi"]);
                                evrak.OdemePlani = Tools.Tamsayi(r["sth_odeme_op"]);
                                // The note's own depot is the entry depot of an incoming note and
                                // the exit depot of an outgoing one.
                                evrak.DepoNo = Tools.Tamsayi(evrak.STOKHAREKETTIP == STOKHAREKETTIP.CIKIS ? r["sth_cikis_depo_no"] : r["sth_giris_depo_no"]);
                                evrak.PlasiyerKodu = Tools.getstring(r["sth_plasiyer_kodu"]);
                            }
                            IRSALIYE_SATIR satir = new IRSALIYE_SATIR();
                            satir.SthGuid = Tools.getguid(r["sth_Guid"]);
                            satir.Kod = Tools.getstring(r["sth_stok_kod"]);
                            satir.Isim = Tools.getstring(r["sto_isim"]);
                            satir.Miktar1 = Tools.getdeci(r["sth_miktar"]);
                            satir.BirimNo = Tools.Tamsayi(r["sth_birim_pntr"]);
                            satir.Birim1 = Tools.getstring(r["sto_birim1_ad"]);
                            // The unit price is derived, not stored: a total of 150 for quantity 3
                            // gives 50. A quantity of 0 gives 0 instead of a division by zero.
                            satir.BirimFiyat = satir.Miktar1 == 0 ? 0 : Tools.getdeci(r["sth_tutar"]) / satir.Miktar1;
                            // The line's project is read from its own row, while the header
                            // project came from the first row.
                            satir.ProjeKodu = Tools.getstring(r["sth_proje_kodu"]);
                            satir.SrmMerkezi = Tools.getstring(r["sth_stok_srm_merkezi"]);
                            satir.Aciklama = Tools.getstring(r["sth_aciklama"]);
                            satir.VergiPointer = Tools.Tamsayi(r["sth_vergi_pntr"]);
                            satir.VergiOrani = Tools.getdeci(r["VergiOrani"]);
                            // VergiOrani is a percentage, so 18 becomes 0.18 here.
                            satir.VergiYuzde = satir.VergiOrani / 100;
                            // Each line takes the currency read from the first row, not its own
                            // sth_har_doviz_cinsi column.
                            satir.DovizNo = evrak.DovizNo;
                            satir.SthFatGuid = Tools.getguid(r["sth_fat_uid"]);
                            satir.SipGuid = Tools.getguid(r["sth_sip_uid"]);
                            evrak.Lines.Add(satir);
                        }
                    }
                }
                dr.Basarili = true;
                // The note is sent as JSON in Sonuc; on this path Sonuc carries no number.
                dr.Sonuc = Tools.tojson(evrak);
            }
            catch (Exception err)
            {
                dr.Basarili = false;
                dr.Sonuc = err.ToString();
            }
            return dr;
        }

        /// <summary>Deletes one line of a dispatch note by its guid.</summary>
        public IResult IrsaliyeSatirSil(Oturum o, Guid sthGuid)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        // The delete uses only the guid and runs outside any transaction. It does
                        // not touch any order's delivered quantity.
                        cmd.CommandText = "delete from STOK_HAREKETLERI where sth_Guid=@sth_Guid";
                        cmd.Parameters.AddWithValue("@sth_Guid", sthGuid);
                        // The affected row count is not checked, so a guid that matches no row
                        // still returns SuccessResult.
                        cmd.ExecuteNonQuery();
                    }
                }
                return new SuccessResult();
            }
            catch (Exception err)
            {
                return new ErrorResult(err.ToString());
            }
        }

        /// <summary>
        /// Fills the fields every new movement row of this helper shares: ids, users and dates,
        /// company, branch and the neutral discount masks.
        /// </summary>
        private static void YeniSatir(Oturum o, STOK_HAREKETLERI sth)
        {
            // The save loops reuse one STOK_HAREKETLERI object. Temizle runs first so values from
            // the previous line, or from a row loaded by ReadData, do not carry into the new row.
            sth.Temizle();
            sth.sth_fileid = 16;
            // Creation and last-update stamps start with the same user and time. The save loops
            // refresh only the last-update pair later.
            sth.sth_create_user = o.session.erp.erpuserno;
            sth.sth_create_date = DateTime.Now;
            sth.sth_lastup_user = o.session.erp.erpuserno;
            sth.sth_lastup_date = DateTime.Now;
            sth.sth_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
            sth.sth_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);
            sth.sth_special1 = "RCBT";
            // The first discount mask is written as 0 and the other nine as 1, the same for every
            // new row.
            sth.sth_isk_mas1 = 0;
            sth.sth_isk_mas2 = 1;
            sth.sth_isk_mas3 = 1;
            sth.sth_isk_mas4 = 1;
            sth.sth_isk_mas5 = 1;
            sth.sth_isk_mas6 = 1;
            sth.sth_isk_mas7 = 1;
            sth.sth_isk_mas8 = 1;
            sth.sth_isk_mas9 = 1;
            sth.sth_isk_mas10 = 1;
            // Both rates start at 1. IrsaliyeKaydet overwrites the movement rate only for a
            // foreign currency, and sth_stok_doviz_kuru keeps this 1 in every save path here.
            sth.sth_har_doviz_kuru = 1;
            sth.sth_stok_doviz_kuru = 1;
            sth.sth_adres_no = 1;
            // Each new row gets its own RECid_RECno from the session.
            sth.sth_RECid_RECno = o.GetRandomRECidRECno();
        }

        /// <summary>
        /// Saves a dispatch note in one transaction: a line whose guid is stored is updated, any
        /// other line is inserted under its own guid (a new one when it has none). A new line tied
        /// to an order adds its quantity to the order's delivered quantity. A new note without a
        /// number takes the next free one of its series.
        /// </summary>
        private IDataResult<EvrakKayitResponse> IrsaliyeKaydet(Oturum o, IRSALIYE_EVRAK evrak)
        {
            // Checked before any connection opens; both a null list and an empty list are refused.
            if (evrak.Lines == null || evrak.Lines.Count == 0)
                return new ErrorDataResult<EvrakKayitResponse>("Kayıt Edilecek Veri Bulunamadı!");
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        // Every later statement, including the numbering query and the KurBul
                        // lookups that receive cmd, runs on this transaction. cmd.Transaction must
                        // be set, because SqlCommand will not run on a connection with a pending
                        // local transaction unless it is.
                        SqlTransaction tr = cnn.BeginTransaction(IsolationLevel.ReadUncommitted);
                        cmd.Transaction = tr;
                        // A number of zero or less means a new note without a number. It gets the
                        // highest number of its series and type, of any kind, plus one. A positive
                        // number is used as given.
                        if (evrak.EvrakSira <= 0)
                        {
                            cmd.CommandText = "SELECT ISNULL(max(sth_evrakno_sira),0)+1 FROM STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@evraktip";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@seri", Tools.getstring(evrak.EvrakSeri));
                            cmd.Parameters.AddWithValue("@evraktip", (int)evrak.STOKHAREKETEVRAKTIPI);
                            // Written into evrak so that every line and the response carry the
                            // assigned number.
                            evrak.EvrakSira = Tools.Tamsayi(cmd.ExecuteScalar());
                        }
                        STOK_HAREKETLERI sth = new STOK_HAREKETLERI();
                        // satirno counts only lines that are written, so a skipped line leaves no
                        // gap: codes A, empty, B get line numbers 0 and 1.
                        int satirno = 0;
                        foreach (IRSALIYE_SATIR item in evrak.Lines)
                        {
                            // Lines without a stock code are skipped without notice. If every line
                            // is blank, the transaction commits with no rows and the number is
                            // still returned.
                            if (string.IsNullOrEmpty(item.Kod))
                                continue;
                            cmd.CommandText = "select * from STOK_HAREKETLERI with(nolock) where sth_Guid=@sth_Guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sth_Guid", item.SthGuid);
                            // The && stops at an empty guid, so no query runs for it. ReadData
                            // loads the stored row into sth, so an update starts from the stored
                            // values and changes only the fields set below. A guid that is not
                            // found counts as a new line.
                            bool eski = item.SthGuid != Guid.Empty && sth.ReadData(cmd, o.session.erp.erpversiyon).Basarili;
                            if (!eski)
                            {
                                YeniSatir(o, sth);
                                // A non-empty guid that is not stored yet becomes the new row's
                                // guid. Only an empty guid gets a fresh one.
                                sth.sth_Guid = item.SthGuid == Guid.Empty ? Guid.NewGuid() : item.SthGuid;
                                // The order link is set only for new rows. A stored row keeps the
                                // order guid it was saved with, even if item.SipGuid differs.
                                sth.sth_sip_uid = item.SipGuid;
                            }
                            // Both paths refresh the last-update stamps. A stored row keeps its
                            // creation stamps, because ReadData loaded them.
                            sth.sth_lastup_user = o.session.erp.erpuserno;
                            sth.sth_lastup_date = DateTime.Now;
                            sth.sth_tip = (byte)evrak.STOKHAREKETTIP;
                            sth.sth_cins = (byte)evrak.STOKHAREKETCINS;
                            sth.sth_evraktip = (byte)evrak.STOKHAREKETEVRAKTIPI;
                            sth.sth_normal_iade = (byte)evrak.NORMALIADE;
                            sth.sth_evrakno_seri = Tools.getstring(evrak.EvrakSeri);
                            sth.sth_evrakno_sira = evrak.EvrakSira;
                            sth.sth_tarih = evrak.EvrakTarihi.Date;
                            sth.sth_belge_no = Tools.getstring(evrak.BelgeNo);
                            sth.sth_belge_tarih = evrak.BelgeTarihi.Date;
                            sth.sth_cari_kodu = Tools.getstring(evrak.CariKod);
                            sth.sth_plasiyer_kodu = Tools.getstring(evrak.PlasiyerKodu);
                            sth.sth_cari_srm_merkezi = Tools.getstring(evrak.SrmKodu);
                            sth.sth_odeme_op = evrak.OdemePlani;
                            // An unset date (MinValue) falls back to the note date. A set date is
                            // stored with its time part, unlike the other dates, which are cut
                            // with .Date.
                            sth.sth_malkbl_sevk_tarihi = evrak.KabulTarihi == DateTime.MinValue ? evrak.EvrakTarihi.Date : evrak.KabulTarihi;
                            // Both depot columns get the note's depot; sth_tip records the
                            // direction, and IrsaliyeEvrakGetir picks the column by that type.
                            sth.sth_giris_depo_no = evrak.DepoNo;
                            sth.sth_cikis_depo_no = evrak.DepoNo;
                            sth.sth_har_doviz_cinsi = Tools.getbyte(evrak.DovizNo);
                            // For the local currency (DovizNo 0) the rate is 1. Otherwise KurBul
                            // looks it up for the note date using the session's calculation
                            // setting, on the same cmd and so inside the transaction.
                            sth.sth_har_doviz_kuru = evrak.DovizNo == 0 ? 1 : Tools.KurBul(cmd, sth.sth_har_doviz_cinsi, evrak.EvrakTarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            // The alternative-currency rate is looked up again for every line,
                            // with the same date and setting each time.
                            sth.sth_alt_doviz_kuru = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, evrak.EvrakTarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            sth.sth_satirno = satirno++;
                            sth.sth_stok_kod = Tools.getstring(item.Kod);
                            sth.sth_miktar = item.Miktar1;
                            // BirimNo 0 is treated as unit 1.
                            sth.sth_birim_pntr = Tools.getbyte(item.BirimNo == 0 ? 1 : item.BirimNo);
                            // Total and tax are stored as the line gives them; they are not
                            // recomputed from BirimFiyat here.
                            sth.sth_tutar = item.Tutar;
                            sth.sth_vergi_pntr = Tools.getbyte(item.VergiPointer);
                            sth.sth_vergi = item.Vergi;
                            // ?? replaces only null. An empty-string line project stays empty and
                            // does not take the header's project.
                            sth.sth_proje_kodu = Tools.getstring(item.ProjeKodu ?? evrak.ProjeKodu);
                            sth.sth_stok_srm_merkezi = Tools.getstring(item.SrmMerkezi);
                            sth.sth_aciklama = Tools.getstring(item.Aciklama);

                            // The first failed row rolls back every row and order update written
                            // so far, and the error text is returned with a prefix.
                            DefaultReturn dr = eski ? sth.Update(cmd, o) : sth.Insert(cmd, o);
                            if (!dr.Basarili)
                            {
                                tr.Rollback();
                                return new ErrorDataResult<EvrakKayitResponse>("İrsaliye Kayıt Hatası: " + dr.Sonuc);
                            }
                            // Only new lines add to the order's delivered quantity. Saving a
                            // stored line again changes the movement but not the order. Example: a
                            // new line of 4 on an order with 6 delivered makes 10.
                            if (!eski && item.SipGuid != Guid.Empty)
                            {
                                cmd.CommandText = "update SIPARISLER set sip_teslim_miktar = sip_teslim_miktar + @miktar, sip_lastup_date=getdate(), sip_lastup_user=@user where sip_Guid=@sip_Guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@miktar", item.Miktar1);
                                cmd.Parameters.AddWithValue("@user", o.session.erp.erpuserno);
                                cmd.Parameters.AddWithValue("@sip_Guid", item.SipGuid);
                                cmd.ExecuteNonQuery();
                            }
                        }
                        // The commit happens only after every line and its order update have
                        // succeeded. An exception before this point skips the commit and is
                        // returned by the catch below.
                        tr.Commit();
                    }
                }
                // For a new note the returned number is the one assigned above.
                return new SuccessDataResult<EvrakKayitResponse>(new EvrakKayitResponse { EvrakSeri = Tools.getstring(evrak.EvrakSeri), EvrakSira = evrak.EvrakSira });
            }
            catch (Exception err)
            {
                return new ErrorDataResult<EvrakKayitResponse>(err.ToString());
            }
        }

        /// <summary>Saves a sales return (or any) dispatch note built on the note screen.</summary>
        public IDataResult<EvrakKayitResponse> SatisinIadesiIrsaliyeKaydet(Oturum o, IRSALIYE_EVRAK evrak)
        {
            // Passes the note to IrsaliyeKaydet unchanged. Type, kind and normal/return side all
            // come from evrak, and nothing here forces a return.
            return IrsaliyeKaydet(o, evrak);
        }

        /// <summary>
        /// Writes the goods receipt of an approved purchase order as a dispatch note whose lines
        /// keep the guids the caller gave them and point at their order lines.
        /// </summary>
        public IDataResult<EvrakKayitResponse> MalKabulOnay(Oturum o, IRSALIYE_EVRAK evrak)
        {
            // Passes the note to IrsaliyeKaydet unchanged. A new line keeps the caller's guid,
            // links to its order line through SipGuid and raises that order's delivered quantity
            // once, when it is first inserted.
            return IrsaliyeKaydet(o, evrak);
        }

        /// <summary>
        /// Saves a transfer between depots as a transport slip (type 17, depot transfer, kind
        /// transfer): goods leave the source depot into the transport depot and stay there, in
        /// transit, until the target depot accepts them. Lines taken from a depot order add their
        /// quantity to the order's delivered quantity.
        /// </summary>
        public DefaultReturn NakliyefisiKaydet(Oturum o, DEPOLAR_ARASI_SEVK_EVRAK evrak, string seri, int sira)
        {
            DefaultReturn dr = new DefaultReturn();
            // A null or empty line list is refused before any connection opens.
            if (evrak.SATIR_BILGILERI == null || evrak.SATIR_BILGILERI.Count == 0)
            {
                dr.Basarili = false;
                dr.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                return dr;
            }
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        SqlTransaction tr = cnn.BeginTransaction(IsolationLevel.ReadUncommitted);
                        cmd.Transaction = tr;
                        // The series is normalised once, so the numbering query, every row and the
                        // returned evrakseri all use the same text.
                        seri = Tools.getstring(seri);
                        // The number is taken over series and transport-slip type only, without
                        // filtering on kind.
                        if (sira <= 0)
                        {
                            cmd.CommandText = "SELECT ISNULL(max(sth_evrakno_sira),0)+1 FROM STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@evraktip";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@seri", seri);
                            cmd.Parameters.AddWithValue("@evraktip", (int)STOKHAREKET_EVRAKTIP.DepolarArasiNakliyeFisi);
                            sira = Tools.Tamsayi(cmd.ExecuteScalar());
                        }
                        STOK_HAREKETLERI sth = new STOK_HAREKETLERI();
                        int satirno = 0;
                        foreach (DEPOLAR_ARASI_SEVK_SATIR_BILGILERI item in evrak.SATIR_BILGILERI)
                        {
                            // Every line is always a new row with a fresh guid, because this
                            // method never updates. Saving again with the same sira adds a second
                            // set of rows under that number.
                            YeniSatir(o, sth);
                            sth.sth_Guid = Guid.NewGuid();
                            sth.sth_tip = (byte)STOKHAREKETTIP.DEPOTRANSFER;
                            sth.sth_cins = (byte)STOKHAREKET_CINS.Transfer;
                            sth.sth_evraktip = (byte)STOKHAREKET_EVRAKTIP.DepolarArasiNakliyeFisi;
                            sth.sth_normal_iade = (byte)NORMALIADE.NORMAL;
                            sth.sth_evrakno_seri = seri;
                            sth.sth_evrakno_sira = sira;
                            sth.sth_tarih = evrak.EVRAK_BILGILERI.EvrakTarihi.Date;
                            sth.sth_belge_no = Tools.getstring(evrak.EVRAK_BILGILERI.BelgeNo);
                            sth.sth_belge_tarih = evrak.EVRAK_BILGILERI.BelgeTarihi.Date;
                            sth.sth_malkbl_sevk_tarihi = evrak.EVRAK_BILGILERI.TeslimTarihi.Date;
                            // Goods leave KaynakDepoNo and enter NakliyeDeposu. ValtavoDepoNo is
                            // stored in sth_nakliyedeposu, and the transport status starts at 0.
                            sth.sth_cikis_depo_no = evrak.EVRAK_BILGILERI.KaynakDepoNo;
                            sth.sth_giris_depo_no = evrak.EVRAK_BILGILERI.NakliyeDeposu;
                            sth.sth_nakliyedeposu = evrak.EVRAK_BILGILERI.ValtavoDepoNo;
                            sth.sth_nakliyedurumu = 0;
                            // The movement rate keeps YeniSatir's 1; only the alternative rate is
                            // looked up, using the slip date.
                            sth.sth_alt_doviz_kuru = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, sth.sth_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            sth.sth_satirno = satirno++;
                            // Unlike IrsaliyeKaydet, lines with a blank code are not skipped;
                            // every line is written and numbered.
                            sth.sth_stok_kod = Tools.getstring(item.kod);
                            sth.sth_miktar = item.miktar1;
                            sth.sth_birim_pntr = Tools.getbyte(item.birimno == 0 ? 1 : item.birimno);
                            sth.sth_tutar = item.tutar;
                            sth.sth_proje_kodu = Tools.getstring(item.ProjeKodu ?? evrak.EVRAK_BILGILERI.ProjeKodu);
                            sth.sth_stok_srm_merkezi = Tools.getstring(item.SrmKodu ?? evrak.EVRAK_BILGILERI.SrmKodu);
                            sth.sth_aciklama = Tools.getstring(item.Aciklama);
                            // The depot-order line guid is stored on the row and also decides the
                            // order update below.
                            sth.sth_subesip_uid = item.recordguid;

                            // dr is replaced by Insert's result, so on success the returned Sonuc
                            // is whatever Insert put there.
                            dr = sth.Insert(cmd, o);
                            if (!dr.Basarili)
                            {
                                tr.Rollback();
                                dr.Sonuc = "Nakliye Fişi Kayıt Hatası: " + dr.Sonuc;
                                return dr;
                            }
                            // An empty guid means the line came from no depot order. Example: a
                            // line of 5 against an order line with 3 delivered makes 8.
                            if (item.recordguid != Guid.Empty)
                            {
                                cmd.CommandText = "update DEPOLAR_ARASI_SIPARISLER set ssip_teslim_miktar = ssip_teslim_miktar + @miktar, ssip_lastup_date=getdate(), ssip_lastup_user=@user where ssip_Guid=@ssip_Guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@miktar", item.miktar1);
                                cmd.Parameters.AddWithValue("@user", o.session.erp.erpuserno);
                                cmd.Parameters.AddWithValue("@ssip_Guid", item.recordguid);
                                cmd.ExecuteNonQuery();
                            }
                        }
                        tr.Commit();
                        // evraksira carries the assigned number when sira was zero or less.
                        dr.Basarili = true;
                        dr.evrakseri = seri;
                        dr.evraksira = sira;
                    }
                }
            }
            catch (Exception err)
            {
                dr.Basarili = false;
                dr.Sonuc = err.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Reads a stock transfer (virman) document as STOK_VIRMAN_EVRAK in JSON; an unused number
        /// gives a document with no lines.
        /// </summary>
        public DefaultReturn EvrakGetir(Oturum o, STOKHAREKET_EVRAKTIP evraktip, STOKHAREKET_CINS cins, string seri, int sira)
        {
            DefaultReturn dr = new DefaultReturn();
            STOK_VIRMAN_EVRAK evrak = new STOK_VIRMAN_EVRAK();
            // The key is filled in first, so an unused number returns a document with this key and
            // no lines.
            evrak.EVRAK_BILGILERI.VirmanEvraktip = evraktip;
            evrak.EVRAK_BILGILERI.VirmanCins = cins;
            evrak.EVRAK_BILGILERI.EvrakSeri = seri;
            evrak.EVRAK_BILGILERI.EvrakSira = sira;
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        // Unlike the dispatch reader, this query does not filter on the
                        // normal/return flag. It also reads batch code and lot number.
                        cmd.CommandText = @"select sth_Guid, sth_tip, sth_tarih, sth_belge_no, sth_belge_tarih, sth_giris_depo_no, sth_cikis_depo_no, sth_stok_kod, sto_isim,
sth_miktar, sth_birim_pntr, sto_birim1_ad, sth_tutar, sth_proje_kodu, sth_stok_srm_merkezi, sth_aciklama, sth_parti_kodu, sth_lot_no
from STOK_HAREKETLERI with(nolock) LEFT JOIN STOKLAR with(nolock) on sto_kod = sth_stok_kod
where sth_evraktip=@evraktip and sth_cins=@cins and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira order by sth_satirno";
                        cmd.Parameters.AddWithValue("@evraktip", (int)evraktip);
                        cmd.Parameters.AddWithValue("@cins", (int)cins);
                        cmd.Parameters.AddWithValue("@seri", Tools.getstring(seri));
                        cmd.Parameters.AddWithValue("@sira", sira);
                        DataTable dt = new DataTable();
                        new SqlDataAdapter(cmd).Fill(dt);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataRow r = dt.Rows[i];
                            STOK_VIRMAN_SATIR_BILGILERI satir = new STOK_VIRMAN_SATIR_BILGILERI();
                            // A type of 0 is read as incoming and any other value as outgoing. The
                            // depot column is chosen to match, because EvrakKaydet writes the same
                            // depot to both columns.
                            satir.cins = Tools.Tamsayi(r["sth_tip"]) == 0 ? GIRISCIKIS.Giren : GIRISCIKIS.Cikan;
                            satir.DepoNo = Tools.Tamsayi(satir.cins == GIRISCIKIS.Giren ? r["sth_giris_depo_no"] : r["sth_cikis_depo_no"]);
                            if (i == 0)
                            {
                                evrak.EVRAK_BILGILERI.EskiEvrak = true;
                                evrak.EVRAK_BILGILERI.EvrakTarihi = Tools.getdate(r["sth_tarih"]);
                                evrak.EVRAK_BILGILERI.BelgeNo = Tools.getstring(r["sth_belge_no"]);
                                evrak.EVRAK_BILGILERI.BelgeTarihi = Tools.getdate(r["sth_belge_tarih"]);
                                // The header depot is the first line's depot. In a document that
                                // mixes depots, it depends on which line comes first.
                                evrak.EVRAK_BILGILERI.DepoNo = satir.DepoNo;
                            }
                            satir.recordguid = Tools.getguid(r["sth_Guid"]);
                            satir.kod = Tools.getstring(r["sth_stok_kod"]);
                            satir.isim = Tools.getstring(r["sto_isim"]);
                            satir.miktar1 = Tools.getdeci(r["sth_miktar"]);
                            satir.birimno = Tools.Tamsayi(r["sth_birim_pntr"]);
                            satir.birim1 = Tools.getstring(r["sto_birim1_ad"]);
                            satir.tutar = Tools.getdeci(r["sth_tutar"]);
                            satir.projekodu = Tools.getstring(r["sth_proje_kodu"]);
                            satir.srmkodu = Tools.getstring(r["sth_stok_srm_merkezi"]);
                            satir.Aciklama = Tools.getstring(r["sth_aciklama"]);
                            satir.Partikod = Tools.getstring(r["sth_parti_kodu"]);
                            satir.Lotno = Tools.Tamsayi(r["sth_lot_no"]);
                            evrak.SATIR_BILGILERI.Add(satir);
                        }
                    }
                }
                dr.Basarili = true;
                dr.Sonuc = Tools.tojson(evrak);
            }
            catch (Exception err)
            {
                dr.Basarili = false;
                dr.Sonuc = err.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Saves a stock transfer (virman) document in one transaction: stored lines (by guid) are
        /// updated, the others inserted. Each line goes in or out (cins) of its own depot, or of
        /// the header depot when the line names none. A new document without a number takes the
        /// next free one of its series.
        /// </summary>
        public DefaultReturn EvrakKaydet(Oturum o, STOK_VIRMAN_EVRAK evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            if (evrak.SATIR_BILGILERI == null || evrak.SATIR_BILGILERI.Count == 0)
            {
                dr.Basarili = false;
                dr.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                return dr;
            }
            // ust points to the header, so the number assigned below is stored there as well.
            STOK_VIRMAN_EVRAK_BILGILERI ust = evrak.EVRAK_BILGILERI;
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        SqlTransaction tr = cnn.BeginTransaction(IsolationLevel.ReadUncommitted);
                        cmd.Transaction = tr;
                        // Numbering and every saved row use fixed virman type and kind; the
                        // VirmanEvraktip and VirmanCins in the header are not read when saving.
                        if (ust.EvrakSira <= 0)
                        {
                            cmd.CommandText = "SELECT ISNULL(max(sth_evrakno_sira),0)+1 FROM STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@evraktip and sth_cins=@cins";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@seri", Tools.getstring(ust.EvrakSeri));
                            cmd.Parameters.AddWithValue("@evraktip", (int)STOKHAREKET_EVRAKTIP.StokVirmanFisi);
                            cmd.Parameters.AddWithValue("@cins", (int)STOKHAREKET_CINS.StokVirman);
                            ust.EvrakSira = Tools.Tamsayi(cmd.ExecuteScalar());
                        }
                        STOK_HAREKETLERI sth = new STOK_HAREKETLERI();
                        int satirno = 0;
                        foreach (STOK_VIRMAN_SATIR_BILGILERI item in evrak.SATIR_BILGILERI)
                        {
                            cmd.CommandText = "select * from STOK_HAREKETLERI with(nolock) where sth_Guid=@sth_Guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sth_Guid", item.recordguid);
                            // Same lookup as in IrsaliyeKaydet: an empty guid skips the query, and
                            // a found row is loaded into sth and then updated.
                            bool eski = item.recordguid != Guid.Empty && sth.ReadData(cmd, o.session.erp.erpversiyon).Basarili;
                            if (!eski)
                            {
                                YeniSatir(o, sth);
                                // Unlike IrsaliyeKaydet, a new row always gets a fresh guid, even
                                // when the line brought a non-empty recordguid that was not found.
                                sth.sth_Guid = Guid.NewGuid();
                            }
                            sth.sth_lastup_user = o.session.erp.erpuserno;
                            sth.sth_lastup_date = DateTime.Now;
                            // Giren becomes an incoming row and any other cins an outgoing one.
                            sth.sth_tip = (byte)(item.cins == GIRISCIKIS.Giren ? STOKHAREKETTIP.GIRIS : STOKHAREKETTIP.CIKIS);
                            sth.sth_cins = (byte)STOKHAREKET_CINS.StokVirman;
                            sth.sth_evraktip = (byte)STOKHAREKET_EVRAKTIP.StokVirmanFisi;
                            sth.sth_normal_iade = (byte)NORMALIADE.NORMAL;
                            sth.sth_evrakno_seri = Tools.getstring(ust.EvrakSeri);
                            sth.sth_evrakno_sira = ust.EvrakSira;
                            sth.sth_tarih = ust.EvrakTarihi.Date;
                            sth.sth_belge_no = Tools.getstring(ust.BelgeNo);
                            sth.sth_belge_tarih = ust.BelgeTarihi.Date;
                            // The delivery date is set to the document date.
                            sth.sth_malkbl_sevk_tarihi = ust.EvrakTarihi.Date;
                            // A line depot of 0 means the header depot: with header depot 1, line
                            // depot 0 gives 1 and line depot 3 gives 3.
                            int depo = item.DepoNo != 0 ? item.DepoNo : ust.DepoNo;
                            sth.sth_giris_depo_no = depo;
                            sth.sth_cikis_depo_no = depo;
                            sth.sth_alt_doviz_kuru = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, sth.sth_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            sth.sth_satirno = satirno++;
                            sth.sth_stok_kod = Tools.getstring(item.kod);
                            sth.sth_miktar = item.miktar1;
                            sth.sth_birim_pntr = Tools.getbyte(item.birimno == 0 ? 1 : item.birimno);
                            sth.sth_tutar = item.tutar;
                            sth.sth_proje_kodu = Tools.getstring(item.projekodu ?? ust.ProjeKodu);
                            sth.sth_stok_srm_merkezi = Tools.getstring(item.srmkodu ?? ust.SrmKodu);
                            sth.sth_aciklama = Tools.getstring(item.Aciklama);
                            sth.sth_parti_kodu = Tools.getstring(item.Partikod);
                            sth.sth_lot_no = item.Lotno;

                            // dr is replaced by Insert's or Update's result. One failure rolls
                            // back all rows written so far.
                            dr = eski ? sth.Update(cmd, o) : sth.Insert(cmd, o);
                            if (!dr.Basarili)
                            {
                                tr.Rollback();
                                dr.Sonuc = "Virman Kayıt Hatası: " + dr.Sonuc;
                                return dr;
                            }
                        }
                        tr.Commit();
                        // Returns the series and the number, including a number assigned above;
                        // Sonuc keeps the last row's save result.
                        dr.Basarili = true;
                        dr.evrakseri = Tools.getstring(ust.EvrakSeri);
                        dr.evraksira = ust.EvrakSira;
                    }
                }
            }
            catch (Exception err)
            {
                dr.Basarili = false;
                dr.Sonuc = err.ToString();
            }
            return dr;
        }
    }
}
