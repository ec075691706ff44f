/*
 * Reads and writes proforma order rows in the ERP database's PROFORMA_SIPARISLER table, where one
 * document is the set of rows sharing a series, sequence number, order type and order kind. Each
 * method opens its own connection, switches to the database named in the session, runs
 * parameterised SQL and reports through a DefaultReturn whose Sonuc holds a number as text, a JSON
 * document or exception text, depending on the method. The first/last/previous/next lookups return
 * sequence numbers and use 0 for "none". EvrakGetir rebuilds a document as SIPARIS_EVRAK JSON.
 * AtaEvrakKaydet checks the header's reference data, then inserts the new lines, serial numbers
 * and device movement rows in one transaction. EvrakOnayla stamps the current user as approver on
 * every row of a document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using TeldaRia.Utilities;
using TeldaRia;
using static TeldaRia.enumarations;
using System.Data;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using WelmeVia.MIKRO.Ortak;
using DalleDex.StokYonetimi.Kartlar;
using System.Linq;


namespace ZallaNix.MIKRO.MDL
{
    /// <summary>
    /// Holds no fields, so calls share no state; each method creates and disposes its own
    /// connection and command.
    /// </summary>
    public class PROFORMA_SIPARISLER_MDL
    {
        /// <summary>
        /// Proposes the next sequence number for a series within one order type and kind: the
        /// highest existing pro_evrakno_sira plus one. With rows numbered 1, 2 and 5 the result is
        /// "6". With no rows ISNULL turns the missing MAX into 0, so the result is "1". The number
        /// is only read here; nothing is written.
        /// </summary>
        public DefaultReturn EvrakSiraAl(Oturum o, string seri, SIPARISTIPI siptip, SIPARISCINS sipcins)
        {

            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        // The connection string may point at another database, so the command
                        // switches to the session's ERP database before the query; the table names
                        // in the SQL are unqualified and resolve there.
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        cmd.CommandText = "select ISNULL(max(pro_evrakno_sira),0) + 1 from PROFORMA_SIPARISLER with(nolock) where pro_evrakno_seri=@seri and pro_tipi=@siptip and pro_cinsi=@sipcins";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", seri);
                        cmd.Parameters.AddWithValue("@siptip", (int)siptip);
                        cmd.Parameters.AddWithValue("@sipcins", (int)sipcins);

                        dr.Basarili = true;
                        // The scalar comes back as an object, goes through Tools.Tamsayi to an
                        // integer, and then back to text, because Sonuc is a string.
                        dr.Sonuc = Tools.getstring(Tools.Tamsayi(cmd.ExecuteScalar()));
                    }
                }
            }
            catch (Exception err)
            {
                // On any exception Sonuc carries the full exception text instead of a number, so
                // callers must check Basarili before parsing Sonuc.
                dr.Basarili = false;
                dr.Sonuc = err.ToString();
            }

            return dr;
        }
        /// <summary>
        /// Returns the lowest sequence number used in the series for this type and kind, as text,
        /// or "0" when the series has no rows. Note that the series is the last parameter here,
        /// unlike in EvrakSiraAl.
        /// </summary>
        public DefaultReturn IlkEvrakNo(Oturum o, SIPARISTIPI siptip, SIPARISCINS sipcins, string evrakseri)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        cmd.CommandText = "SELECT ISNULL(MIN(pro_evrakno_sira),0) from PROFORMA_SIPARISLER WITH (NOLOCK) WHERE pro_tipi=@siptip and pro_cinsi=@sipcins and pro_evrakno_seri=@evrakseri";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@siptip", (int)siptip);
                        cmd.Parameters.AddWithValue("@sipcins", (int)sipcins);
                        cmd.Parameters.AddWithValue("@evrakseri", evrakseri);

                        dr.Basarili = true;
                        dr.Sonuc = Tools.Tamsayi(cmd.ExecuteScalar()).ToString();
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
        /// Returns the highest sequence number in the series as text, or "0" when there are no
        /// rows. Unlike EvrakSiraAl, it does not add one.
        /// </summary>
        public DefaultReturn SonEvrakNo(Oturum o, SIPARISTIPI siptip, SIPARISCINS sipcins, string evrakseri)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        cmd.CommandText = "SELECT ISNULL(MAX(pro_evrakno_sira),0) from PROFORMA_SIPARISLER WITH (NOLOCK) WHERE pro_tipi=@siptip and pro_cinsi=@sipcins and pro_evrakno_seri=@evrakseri";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@siptip", (int)siptip);
                        cmd.Parameters.AddWithValue("@sipcins", (int)sipcins);
                        cmd.Parameters.AddWithValue("@evrakseri", evrakseri);

                        dr.Basarili = true;
                        dr.Sonuc = Tools.Tamsayi(cmd.ExecuteScalar()).ToString();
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
        /// Returns the nearest sequence number below evraksira in the same series, type and kind.
        /// With documents 3, 7 and 9, evraksira 7 gives "3", while evraksira 3 gives "0" because
        /// MAX over no rows is null and ISNULL maps it to 0. The given number does not need to
        /// exist itself.
        /// </summary>
        public DefaultReturn OncekiEvrakNo(Oturum o, SIPARISTIPI siptip, SIPARISCINS sipcins, string evrakseri, int evraksira)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        cmd.CommandText = "SELECT ISNULL(MAX(pro_evrakno_sira),0) from PROFORMA_SIPARISLER WITH (NOLOCK) WHERE pro_tipi=@siptip and pro_cinsi=@sipcins and pro_evrakno_seri=@evrakseri and  pro_evrakno_sira<@evraksira";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@siptip", (int)siptip);
                        cmd.Parameters.AddWithValue("@sipcins", (int)sipcins);
                        cmd.Parameters.AddWithValue("@evrakseri", evrakseri);
                        cmd.Parameters.AddWithValue("@evraksira", evraksira);

                        dr.Basarili = true;
                        dr.Sonuc = Tools.Tamsayi(cmd.ExecuteScalar()).ToString();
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
        /// Returns the nearest sequence number above evraksira. With documents 3, 7 and 9,
        /// evraksira 7 gives "9" and evraksira 9 gives "0". A caller paging forward must treat 0 as
        /// "no next document", since 0 is not a real sequence here.
        /// </summary>
        public DefaultReturn SonrakiEvrakNo(Oturum o, SIPARISTIPI siptip, SIPARISCINS sipcins, string evrakseri, int evraksira)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        cmd.CommandText = "SELECT ISNULL(MIN(pro_evrakno_sira),0) from PROFORMA_SIPARISLER WITH (NOLOCK) WHERE pro_tipi=@siptip and pro_cinsi=@sipcins and pro_evrakno_seri=@evrakseri and  pro_evrakno_sira>@evraksira";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@siptip", (int)siptip);
                        cmd.Parameters.AddWithValue("@sipcins", (int)sipcins);
                        cmd.Parameters.AddWithValue("@evrakseri", evrakseri);
                        cmd.Parameters.AddWithValue("@evraksira", evraksira);

                        dr.Basarili = true;
                        dr.Sonuc = Tools.Tamsayi(cmd.ExecuteScalar()).ToString();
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
        /// Loads every row of one document, ordered by pro_satirno, into a SIPARIS_EVRAK and
        /// returns it serialised as JSON in Sonuc. The header fields come from the first row only,
        /// and each row becomes one line. If no row matches, the call still succeeds and returns a
        /// JSON document with an empty header and an empty line list.
        /// </summary>
        public DefaultReturn EvrakGetir(Oturum o, SIPARISTIPI siptip, SIPARISCINS sipcins, string evrakseri, int evraksira)
        {
            DefaultReturn dr = new DefaultReturn();

            // The header and line list are created up front, so the JSON never contains a null
            // header or list, even when the query returns nothing.
            SIPARIS_EVRAK evrak = new SIPARIS_EVRAK();
            evrak.EVRAK_BILGILERI = new SIPARIS_EVRAK_BILGILERI();
            evrak.SATIR_BILGILERI = new List<SIPARIS_SATIR_BILGILERI>();

            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        // The LEFT JOIN keeps rows whose code is not a stock code. Unit names,
                        // converted quantities and the foreign and short names are filled only
                        // when pro_harekettipi is 0. For other rows the name columns are empty
                        // strings, and miktar2 to miktar4 are NULL because their CASE has no ELSE.
                        // VergiYuzde is the same tax function value divided by 100.
                        cmd.CommandText = @"select 
pro_Guid
,pro_harekettipi
,pro_stokkodu
,pro_birim_pntr as birimno
,dbo.reelfn_0_SatirCinsAdi(pro_harekettipi, pro_stokkodu) as isim
,pro_miktar
,case when pro_harekettipi = 0 THEN sto_birim1_ad ELSE '' END AS birim1
,case when pro_harekettipi = 0 THEN dbo.fn_StokBirimHesapla(pro_stokkodu, 1, pro_miktar, 2) END AS miktar2
,case when pro_harekettipi = 0 THEN sto_birim2_ad ELSE '' END AS birim2
,case when pro_harekettipi = 0 THEN dbo.fn_StokBirimHesapla(pro_stokkodu, 1, pro_miktar, 3) END AS miktar3
,case when pro_harekettipi = 0 THEN sto_birim3_ad ELSE '' END AS birim3
,case when pro_harekettipi = 0 THEN dbo.fn_StokBirimHesapla(pro_stokkodu, 1, pro_miktar, 4) END AS miktar4
,case when pro_harekettipi = 0 THEN sto_birim4_ad ELSE '' END AS birim4
,case when pro_harekettipi = 0 THEN sto_yabanci_isim ELSE '' END AS sto_yabanci_isim
,case when pro_harekettipi = 0 THEN sto_kisa_ismi ELSE '' END AS sto_kisa_ismi
,pro_bfiyati as birimfiyat
,pro_tutari as tutar
,pro_tesmiktari as teslimmiktari
,pro_projekodu
,pro_cari_sormerk
,pro_stok_sormerk
,pro_testarihi
,pro_vergipntr
,pro_tarihi
,pro_belge_no
,pro_belge_tarihi
,pro_mustkodu
,pro_dovizcinsi
,pro_adresno
,pro_opno
,pro_depono
,pro_saticikodu
,pro_teslimturu
,dbo.fn_VergiYuzde(pro_vergipntr) as VergiOrani
,dbo.fn_VergiYuzde(pro_vergipntr) / 100 as VergiYuzde
,pro_aciklama
,pro_aciklama2
from PROFORMA_SIPARISLER with(NOLOCK)
LEFT JOIN STOKLAR with(nolock) on sto_kod = pro_stokkodu where pro_tipi =@siptip and pro_cinsi=@sipcins and pro_evrakno_seri=@evrakseri and pro_evrakno_sira=@evraksira order by pro_satirno";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@siptip", (int)siptip);
                        cmd.Parameters.AddWithValue("@sipcins", (int)sipcins);
                        cmd.Parameters.AddWithValue("@evrakseri", evrakseri);
                        cmd.Parameters.AddWithValue("@evraksira", evraksira);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        // The whole result is buffered into a DataTable before mapping, so the
                        // reader is closed before any conversion runs.
                        da.Fill(dt);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            //Evrak Bilgileri
                            if (i == 0)
                            {
                                // Header values are read only from row 0. The same columns on
                                // later rows are ignored, so if rows disagree (for example in
                                // warehouse or currency), the header shows the first row's values
                                // while each line keeps its own.
                                evrak.EVRAK_BILGILERI.AdresNo = Tools.Tamsayi(dt.Rows[i]["pro_adresno"]);
                                evrak.EVRAK_BILGILERI.BelgeNo = Tools.getstring(dt.Rows[i]["pro_belge_no"]);
                                evrak.EVRAK_BILGILERI.BelgeTarihi = Tools.getdate(dt.Rows[i]["pro_belge_tarihi"]);
                                evrak.EVRAK_BILGILERI.CariKod = Tools.getstring(dt.Rows[i]["pro_mustkodu"]);
                                evrak.EVRAK_BILGILERI.DepoNo = Tools.Tamsayi(dt.Rows[i]["pro_depono"]);
                                evrak.EVRAK_BILGILERI.DovizNo = Tools.Tamsayi(dt.Rows[i]["pro_dovizcinsi"]);
                                // EskiEvrak is set to true on every document loaded here, marking
                                // it as one that already exists in the table rather than a new
                                // entry.
                                evrak.EVRAK_BILGILERI.EskiEvrak = true;
                                evrak.EVRAK_BILGILERI.EvrakTarihi = Tools.getdate(dt.Rows[i]["pro_tarihi"]);
                                evrak.EVRAK_BILGILERI.PlasiyerKodu = Tools.getstring(dt.Rows[i]["pro_saticikodu"]);
                                evrak.EVRAK_BILGILERI.ProjeKodu = Tools.getstring(dt.Rows[i]["pro_projekodu"]);
                                evrak.EVRAK_BILGILERI.SrmKodu = Tools.getstring(dt.Rows[i]["pro_cari_sormerk"]);
                                evrak.EVRAK_BILGILERI.TeslimTarihi = Tools.getdate(dt.Rows[i]["pro_testarihi"]);
                                evrak.EVRAK_BILGILERI.TeslimTuru = Tools.getstring(dt.Rows[i]["pro_teslimturu"]);
                                evrak.EVRAK_BILGILERI.OdemePlani = Tools.Tamsayi(dt.Rows[i]["pro_opno"]);
                            }


                            SIPARIS_SATIR_BILGILERI satir = new SIPARIS_SATIR_BILGILERI();
                            satir.recordguid = Tools.getguid(dt.Rows[i]["pro_Guid"]);
                            // The stored movement type byte is cast directly to SIPARISSATIRCINS,
                            // so values with no enum member pass through as unnamed enum values.
                            satir.cins = (SIPARISSATIRCINS)Tools.Tamsayi(dt.Rows[i]["pro_harekettipi"]);
                            satir.kod = Tools.getstring(dt.Rows[i]["pro_stokkodu"]);
                            satir.isim = Tools.getstring(dt.Rows[i]["isim"]);
                            satir.yabanciisim = Tools.getstring(dt.Rows[i]["sto_yabanci_isim"]);
                            satir.kisaisim = Tools.getstring(dt.Rows[i]["sto_kisa_ismi"]);
                            satir.miktar1 = Tools.getdeci(dt.Rows[i]["pro_miktar"]);
                            satir.birimno = Tools.Tamsayi(dt.Rows[i]["birimno"]);
                            satir.birim1 = Tools.getstring(dt.Rows[i]["birim1"]);
                            satir.miktar2 = Tools.getdeci(dt.Rows[i]["miktar2"]);
                            satir.birim2 = Tools.getstring(dt.Rows[i]["birim2"]);
                            satir.miktar3 = Tools.getdeci(dt.Rows[i]["miktar3"]);
                            satir.birim3 = Tools.getstring(dt.Rows[i]["birim3"]);
                            satir.miktar4 = Tools.getdeci(dt.Rows[i]["miktar4"]);
                            satir.birim4 = Tools.getstring(dt.Rows[i]["birim4"]);
                            satir.birimfiyat = Tools.getdeci(dt.Rows[i]["birimfiyat"]);
                            satir.tutar = Tools.getdeci(dt.Rows[i]["tutar"]);
                            satir.projekodu = Tools.getstring(dt.Rows[i]["pro_projekodu"]);
                            satir.stoksrmkodu = Tools.getstring(dt.Rows[i]["pro_stok_sormerk"]);
                            satir.teslimmiktari = Tools.getdeci(dt.Rows[i]["teslimmiktari"]);
                            // The delivery date is copied to both the header and each line, so
                            // each line keeps its own value.
                            satir.TeslimTarihi = Tools.getdate(dt.Rows[i]["pro_testarihi"]);
                            satir.VergiPointer = Tools.Tamsayi(dt.Rows[i]["pro_vergipntr"]);
                            satir.VergiOrani = Tools.getdeci(dt.Rows[i]["VergiOrani"]);
                            satir.VergiYuzde = Tools.getdeci(dt.Rows[i]["VergiYuzde"]);
                            satir.DovizNo = Tools.Tamsayi(dt.Rows[i]["pro_dovizcinsi"]);
                            satir.OdemePlani = Tools.Tamsayi(dt.Rows[i]["pro_opno"]);
                            satir.DepoNo = Tools.Tamsayi(dt.Rows[i]["pro_depono"]);
                            satir.PlasiyerKodu = Tools.getstring(dt.Rows[i]["pro_saticikodu"]);
                            satir.TeslimTuru = Tools.getstring(dt.Rows[i]["pro_teslimturu"]);
                            satir.Aciklama1 = Tools.getstring(dt.Rows[i]["pro_aciklama"]);
                            satir.Aciklama2 = Tools.getstring(dt.Rows[i]["pro_aciklama2"]);

                            // Lines are added in the SQL order, that is by pro_satirno.
                            evrak.SATIR_BILGILERI.Add(satir);
                        }
                    }
                }

                dr.Basarili = true;
                // Tools.tojson serialises the whole object graph, header and lines, into the
                // string returned to the caller.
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
        /// Saves a document's new lines. It first checks the customer, the address, the warehouse
        /// and, when given, the project and responsibility centre, and rejects an empty line list.
        /// It then inserts, in one transaction, each line whose recordguid is not yet in the table.
        /// For serial-tracked stock it also generates serial numbers and inserts serial definition
        /// and device movement rows. Any failed step rolls back everything written in this call and
        /// returns at once.
        /// </summary>
        public DefaultReturn AtaEvrakKaydet(Oturum o, SIPARIS_EVRAK evrak)
        {
            DefaultReturn dr = new DefaultReturn();

            CARI_HESAPLAR_MDL cdb = new CARI_HESAPLAR_MDL();
            CARI_HESAP_ADRESLERI_MDL cdadrs = new CARI_HESAP_ADRESLERI_MDL();
            DEPOLAR_MDL Depolar = new DEPOLAR_MDL();
            SORUMLULUK_MERKEZLERI_MDL srmmdl = new SORUMLULUK_MERKEZLERI_MDL();
            PROJELER_MDL projmdl = new PROJELER_MDL();
            // One PROFORMA_SIPARISLER object is reused for every line; Temizle resets it before
            // each new line is filled, and its last state supplies the series and sequence number
            // returned at the end.
            WelmeVia.MIKRO.Ortak.PROFORMA_SIPARISLER sipariss = new WelmeVia.MIKRO.Ortak.PROFORMA_SIPARISLER();

            // stok keeps the last stock card read. Its fields are used only on lines whose type is
            // STOK, where ReadData has just refreshed it.
            WelmeVia.MIKRO.Ortak.STOKLAR stok = new WelmeVia.MIKRO.Ortak.STOKLAR();
            WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI stok_seri = new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();
            WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI Cihaz = new WelmeVia.MIKRO.Ortak.CIHAZ_HAREKETLERI();
            // These lookups run before the try block and before any connection of this method
            // opens. A failing lookup's DefaultReturn is returned unchanged, with its own Sonuc.
            dr = cdb.ReadData(o, evrak.EVRAK_BILGILERI.CariKod);
            if (!dr.Basarili)
                return dr;

            dr = cdadrs.ReadData(o, evrak.EVRAK_BILGILERI.CariKod, evrak.EVRAK_BILGILERI.AdresNo);
            if (!dr.Basarili)
                return dr;

            dr = Depolar.ReadData(o, evrak.EVRAK_BILGILERI.DepoNo);
            if (!dr.Basarili)
                return dr;

            // The project and responsibility centre are optional; an empty or null code skips its
            // check entirely.
            if (!string.IsNullOrEmpty(evrak.EVRAK_BILGILERI.ProjeKodu))
            {
                dr = projmdl.ReadData(o, evrak.EVRAK_BILGILERI.ProjeKodu);
                if (!dr.Basarili)
                    return dr;
            }

            if (!string.IsNullOrEmpty(evrak.EVRAK_BILGILERI.SrmKodu))
            {
                dr = srmmdl.ReadData(o, evrak.EVRAK_BILGILERI.SrmKodu);
                if (!dr.Basarili)
                    return dr;
            }

            // This check runs after the reference lookups, so a bad customer code is reported
            // ahead of an empty line list.
            if (evrak.SATIR_BILGILERI.Count == 0)
            {
                dr.Basarili = false;
                dr.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                return dr;
            }

            try
            {
                // satirno counts every line, skipped or inserted, starting at 0. For lines
                // [existing, existing, new], the new row gets pro_satirno 2, which keeps new rows
                // after the ones already stored.
                int satirno = 0;
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        // The serial-number table object is handed the same command, so its
                        // inserts below run on this connection and inside the transaction bound to
                        // cmd.
                        DalleDex.StokYonetimi.Kartlar.REEL_SERINO_TANIMLARI reel_sn = new DalleDex.StokYonetimi.Kartlar.REEL_SERINO_TANIMLARI(cmd);
                        List<string> serinolist = new List<string>();

                        // With ReadUncommitted isolation, the reads in this loop can see rows this
                        // transaction has written. cmd.Transaction must be assigned before the
                        // next command runs, because SqlClient rejects commands on a connection
                        // with a pending local transaction that are not enlisted in it.
                        SqlTransaction transaction = cnn.BeginTransaction(IsolationLevel.ReadUncommitted);
                        cmd.Transaction = transaction;

                        foreach (SIPARIS_SATIR_BILGILERI item in evrak.SATIR_BILGILERI)
                        {
                            // The list is renewed per line, so the description and device rows of
                            // a line only ever use serials generated for that same line.
                            serinolist = new List<string>();

                            // The guid lookup decides whether a line is new. A row found with this
                            // guid means the line was saved before and is left untouched.
                            cmd.CommandText = "select * from PROFORMA_SIPARISLER with(NOLOCK) where pro_Guid=@pro_Guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@pro_Guid", item.recordguid);

                            // A successful read means the row exists. The line is skipped, but
                            // satirno still advances so the numbering of later lines stays aligned
                            // with their position.
                            if (sipariss.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                satirno++;
                                continue;
                            }

                            // Without Temizle, columns not set below would carry over from the
                            // previous line or from the row just read.
                            sipariss.Temizle();
                            sipariss.pro_fileid = 22;
                            sipariss.pro_create_user = o.session.erp.erpuserno;
                            sipariss.pro_create_date = DateTime.Now;
                            sipariss.pro_lastup_user = o.session.erp.erpuserno;
                            sipariss.pro_lastup_date = DateTime.Now;
                            sipariss.pro_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                            sipariss.pro_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);


                            // Header values are copied onto every row, so all inserted rows share
                            // the document's date, series, sequence, type, kind and customer.
                            sipariss.pro_tarihi = evrak.EVRAK_BILGILERI.EvrakTarihi;
                            sipariss.pro_tipi = (byte)evrak.EVRAK_BILGILERI.SiparisTipi;
                            sipariss.pro_cinsi = (byte)evrak.EVRAK_BILGILERI.SiparisCins;
                            sipariss.pro_evrakno_seri = evrak.EVRAK_BILGILERI.EvrakSeri;
                            sipariss.pro_evrakno_sira = evrak.EVRAK_BILGILERI.EvrakSira;
                            sipariss.pro_belge_no = evrak.EVRAK_BILGILERI.BelgeNo;
                            sipariss.pro_belge_tarihi = evrak.EVRAK_BILGILERI.BelgeTarihi;
                            sipariss.pro_saticikodu = evrak.EVRAK_BILGILERI.PlasiyerKodu;
                            sipariss.pro_mustkodu = evrak.EVRAK_BILGILERI.CariKod;
                            // Every row written by this method carries the same special1 marker,
                            // as do the serial definition and device movement rows below.
                            sipariss.pro_special1 = "RCBT";
                            sipariss.pro_adresno = Tools.Tamsayi(evrak.EVRAK_BILGILERI.AdresNo);
                            sipariss.pro_teslimturu = Tools.getstring(evrak.EVRAK_BILGILERI.TeslimTuru);
                            sipariss.pro_harekettipi = (byte)item.cins;
                            sipariss.pro_testarihi = item.TeslimTarihi;
                            // Post-increment stores the current count and then advances it, so the
                            // first line gets 0.
                            sipariss.pro_satirno = satirno++;

                            // Only STOK lines get extra checks and serial handling. The other
                            // listed types, and any value not listed, fall straight through to the
                            // common mapping.
                            switch (item.cins)
                            {
                                case SIPARISSATIRCINS.STOK:
                                    // An unknown stock code aborts the whole save. The whole
                                    // transaction is rolled back, and Sonuc is replaced with a
                                    // message naming the code.
                                    dr = stok.ReadData(cmd, Tools.getstring(item.kod), o.session.erp.erpversiyon, okumaTipi.normal);
                                    if (!dr.Basarili)
                                    {
                                        transaction.Rollback();
                                        dr.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(item.kod);
                                        return dr;
                                    }

                                    // A stock card flagged to stop orders blocks the entire
                                    // document, not just this line.
                                    if (Tools.getbool(stok.sto_siparis_dursun))
                                    {
                                        transaction.Rollback();
                                        dr.Basarili = false;
                                        dr.Sonuc = item.kod + " bu stoğun siparişi durdurulmuştur...";
                                        return dr;
                                    }

                                    // Only stock cards whose sto_detay_takip equals 3 get serial
                                    // numbers generated here, one per unit of miktar1.
                                    if (stok.sto_detay_takip == 3)
                                    {
                                        cmd.CommandText = "select dbo.reelfn_109_SeriNoTuru(@stokkodu)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@stokkodu", stok.sto_kod);
                                        string yy = evrak.EVRAK_BILGILERI.EvrakTarihi.ToString("yy");

                                        // An empty or missing format for the stock code stops the
                                        // save, since no serial number can be built without one.
                                        string serinoseriformat = Tools.getstring(cmd.ExecuteScalar());
                                        if (string.IsNullOrEmpty(serinoseriformat))
                                        {
                                            transaction.Rollback();
                                            dr.Basarili = false;
                                            dr.Sonuc = stok.sto_kod + " Stok Koduna Ait Seri No Türü Bulunamadı! Seri No Türü Tanımlamasını Yaptıktan Sonra Tekrar Deneyiniz!";
                                            return dr;
                                        }

                                        // The literal "yy" in the format becomes the document's
                                        // two-digit year. Each '#' marks one digit of the running
                                        // counter, so a format with three '#' gives a three-digit
                                        // counter.
                                        string serinoFormat = serinoseriformat.Replace("yy", yy);
                                        List<int> maskPosList = new List<int>();
                                        // Only the count of '#' positions is used later (as
                                        // padding width). The positions themselves play no further
                                        // part.
                                        for (int i = 0; i < serinoFormat.Length; i++)
                                        {
                                            if (serinoFormat[i] == '#')
                                            {
                                                maskPosList.Add(i);
                                            }
                                        }

                                        // Finds the highest running number already used for this
                                        // prefix and format. The prefix is the format with every
                                        // '#' removed, passed through Tools.mysearch for the LIKE.
                                        // When nothing matches, Tamsayi of the null scalar plus
                                        // one starts the counter at 1.
                                        cmd.CommandText = @"select top 1 sn_sirano from REEL_SERINO_TANIMLARI with(NOLOCK) where sn_serino like @format and sn_serinoformati=@seriNoMask order by sn_sirano desc";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@format", Tools.mysearch(serinoFormat.Replace("#", string.Empty)));
                                        cmd.Parameters.AddWithValue("@seriNoMask", serinoseriformat);
                                        int seriNo = Tools.Tamsayi(cmd.ExecuteScalar()) + 1;

                                        stok_seri.Temizle();
                                        // One serial per unit: miktar1 goes through Tools.Tamsayi
                                        // to an integer count. A count of 0 or less creates no
                                        // serials, which later makes the line fail the empty
                                        // serial list check.
                                        for (int i = 0; i < Tools.Tamsayi(item.miktar1); i++)
                                        {
                                            // With three '#' the format string is "D3", so counter
                                            // 7 becomes "007" and the serial is the prefix
                                            // followed by "007". The counter is always appended at
                                            // the end, wherever the '#' stood. A counter wider
                                            // than the mask, such as 1000 with "D3", is written in
                                            // full as "1000".
                                            string d = "D" + maskPosList.Count.ToString();
                                            string seriStr = seriNo.ToString(d);
                                            string serino = serinoFormat.Replace("#", string.Empty) + seriStr;

                                            //seri no kayıt
                                            reel_sn.sn_createdate = DateTime.Now;
                                            reel_sn.sn_createuser = o.session.userid;
                                            reel_sn.sn_lastupdate = DateTime.Now;
                                            reel_sn.sn_lastupuser = o.session.userid;
                                            reel_sn.sn_serino = serino;
                                            reel_sn.sn_stokkodu = stok.sto_kod;
                                            reel_sn.sn_modelyili = evrak.EVRAK_BILGILERI.EvrakTarihi.Year;
                                            reel_sn.sn_serinoformati = serinoseriformat;
                                            reel_sn.sn_sirano = seriNo;
                                            reel_sn.sn_guid = System.Guid.NewGuid();

                                            // Insert is reached through the GenerateTables base
                                            // type and runs on cmd, inside the transaction.
                                            dr = ((DalleDex.Structure.GenerateTables)reel_sn).Insert(cmd);
                                            if (!dr.Basarili)
                                            {
                                                transaction.Rollback();
                                                return dr;
                                            }

                                            // The literal 094 is plain decimal 94 in C#; a leading
                                            // zero does not make it octal.
                                            stok_seri.chz_fileid = 094;
                                            stok_seri.chz_create_user = o.session.erp.erpuserno;
                                            stok_seri.chz_create_date = DateTime.Now;
                                            stok_seri.chz_lastup_user = o.session.erp.erpuserno;
                                            stok_seri.chz_lastup_date = DateTime.Now;
                                            stok_seri.chz_special1 = "RCBT";
                                            stok_seri.chz_serino = serino;
                                            stok_seri.chz_stok_kodu = stok.sto_kod;
                                            stok_seri.chz_Guid = System.Guid.NewGuid();

                                            //stok seri no kayıt
                                            dr = stok_seri.Insert(cmd, o);
                                            // A failed serial definition insert rolls back this
                                            // line's earlier serial rows together with everything
                                            // else written so far.
                                            if (!dr.Basarili)
                                            {
                                                transaction.Rollback();
                                                return dr;
                                            }

                                            // seriNo advances after each success, so one line's
                                            // serials are consecutive numbers under the same
                                            // prefix.
                                            serinolist.Add(serino);
                                            seriNo += 1;
                                        }
                                    }

                                    break;
                                case SIPARISSATIRCINS.CARIHRK:
                                    break;
                                case SIPARISSATIRCINS.MAMULREC:
                                    break;
                                case SIPARISSATIRCINS.SERVIS:
                                    break;
                            }

                            // These values come from the line; a stock line with birimno 0 is
                            // given unit pointer 1 just below.
                            sipariss.pro_stokkodu = Tools.getstring(item.kod);
                            sipariss.pro_bfiyati = Tools.getdeci(item.birimfiyat);
                            sipariss.pro_miktar = Tools.getdeci(item.miktar1);
                            sipariss.pro_birim_pntr = Tools.getbyte(item.birimno);
                            // Only stock lines get the default unit 1. Other line types keep
                            // pointer 0.
                            if (sipariss.pro_birim_pntr == 0 && item.cins == SIPARISSATIRCINS.STOK)
                            {
                                sipariss.pro_birim_pntr = 1;
                            }
                            sipariss.pro_tesmiktari = Tools.getdeci(item.teslimmiktari);
                            sipariss.pro_tutari = Tools.getdeci(item.tutar);
                            sipariss.pro_vergipntr = Tools.getbyte(item.VergiPointer);
                            sipariss.pro_vergi = Tools.getdeci(item.vergi);



                            // A foreign trade order zeroes the VAT, marks the row VAT-exempt and
                            // clears every ÖTV field, whatever the stock card says.
                            if (evrak.EVRAK_BILGILERI.DisTicaretSiparisi)
                            {
                                sipariss.pro_vergi = 0;
                                sipariss.pro_vergisiz = true;
                                sipariss.pro_OtvVergisiz_Fl = 1;
                                sipariss.pro_Otv_Pntr = 0;
                                sipariss.pro_otvtutari = 0;
                                sipariss.pro_Otv_Vergi = 0;
                            }
                            else
                            {
                                // ÖTV is applied only to stock lines whose card has
                                // sto_otvuygulama above 0, and only value 4 is accepted; any other
                                // positive value aborts the save. With sto_otvtutar 10, otv is
                                // 0.10, so a tutar of 500 gives pro_otvtutari 50 and a pro_vergi
                                // of 90 gives pro_Otv_Vergi 9.
                                if (item.cins == SIPARISSATIRCINS.STOK && stok.sto_otvuygulama > 0)
                                {
                                    if (stok.sto_otvuygulama == 4)
                                    {
                                        decimal otv = stok.sto_otvtutar / 100;
                                        sipariss.pro_otvtutari = sipariss.pro_tutari * otv;
                                        sipariss.pro_OtvVergisiz_Fl = 0;
                                        sipariss.pro_Otv_Pntr = sipariss.pro_vergipntr;
                                        sipariss.pro_Otv_Vergi = sipariss.pro_vergi * otv;
                                    }
                                    else
                                    {
                                        transaction.Rollback();
                                        dr.Basarili = false;
                                        dr.Sonuc = stok.sto_kod + " Kodlu Stokun Ötv Uygulaması Hatalı!";
                                        return dr;
                                    }
                                }
                            }

                            sipariss.pro_opno = Tools.Tamsayi(item.OdemePlani);
                            // The first description holds the line's serial range: a single serial
                            // on its own, otherwise "first - last". Lines without serials leave it
                            // as Temizle set it.
                            if (serinolist.Count > 0)
                            {
                                if (serinolist.Count == 1)
                                    sipariss.pro_aciklama = serinolist.First();
                                else
                                    sipariss.pro_aciklama = serinolist.First() + " - " + serinolist.Last();
                            }
                            sipariss.pro_aciklama2 = Tools.getstring(item.Aciklama2);
                            sipariss.pro_depono = Tools.Tamsayi(item.DepoNo);
                            sipariss.pro_onaylayanKul_no = 0;
                            sipariss.pro_cari_sormerk = Tools.getstring(evrak.EVRAK_BILGILERI.SrmKodu);
                            sipariss.pro_stok_sormerk = Tools.getstring(item.stoksrmkodu);
                            sipariss.pro_dovizcinsi = Tools.getbyte(item.DovizNo);
                            // Both rates are looked up for the document date on the same command,
                            // so they run inside the transaction. The first is for the row's
                            // currency, the second for the session's alternative currency.
                            sipariss.pro_dovizkuru = Tools.KurBul(cmd, sipariss.pro_dovizcinsi, evrak.EVRAK_BILGILERI.EvrakTarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            sipariss.pro_altdovizkuru = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, evrak.EVRAK_BILGILERI.EvrakTarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            sipariss.pro_cagrilabilir_fl = true;
                            sipariss.pro_iskonto1 = 0;
                            sipariss.pro_iskonto2 = 0;
                            sipariss.pro_iskonto3 = 0;
                            sipariss.pro_iskonto4 = 0;
                            sipariss.pro_iskonto5 = 0;
                            sipariss.pro_iskonto6 = 0;
                            sipariss.pro_masraf1 = 0;
                            sipariss.pro_masraf2 = 0;
                            sipariss.pro_masraf3 = 0;
                            sipariss.pro_masraf4 = 0;
                            sipariss.pro_projekodu = Tools.getstring(item.projekodu);
                            sipariss.pro_fiyat_liste_no = Tools.Tamsayi(item.FiyatListeNo);
                            // The record id pair comes from the session helper, and each row also
                            // gets a fresh guid, which the device rows below point to.
                            sipariss.pro_RECid_RECno = o.GetRandomRECidRECno();
                            sipariss.pro_Guid = System.Guid.NewGuid();

                            // On success Insert returns the new record number in Sonuc, which is
                            // kept in pro_RECno.
                            dr = sipariss.Insert(cmd, o);
                            if (!dr.Basarili)
                            {
                                transaction.Rollback();
                                dr.Sonuc = "Sipariş Kayıt Hatası: " + dr.Sonuc;
                                return dr;
                            }

                            sipariss.pro_RECno = Tools.Tamsayi(dr.Sonuc);

                            // Each serial of a serial-tracked stock line gets a device movement
                            // row linked to the order row by pro_Guid, with master table 5. At
                            // this point dr.Sonuc still holds the order insert's record number,
                            // and that is what the empty-list message appends.
                            if (item.cins == SIPARISSATIRCINS.STOK && stok.sto_detay_takip == 3)
                            {
                                if (serinolist.Count == 0)
                                {
                                    transaction.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Seri No Listesi Kayıt Hatası: " + dr.Sonuc;
                                    return dr;
                                }

                                foreach (string serino in serinolist)
                                {
                                    Cihaz.Temizle();
                                    Cihaz.ChHar_fileid = 98;
                                    Cihaz.ChHar_create_date = DateTime.Now;
                                    Cihaz.ChHar_create_user = o.session.erp.erpuserno;
                                    Cihaz.ChHar_lastup_date = DateTime.Now;
                                    Cihaz.ChHar_lastup_user = o.session.erp.erpuserno;
                                    Cihaz.ChHar_special1 = "RCBT";
                                    Cihaz.ChHar_SeriNo = serino;
                                    Cihaz.ChHar_StokKodu = stok.sto_kod;
                                    Cihaz.ChHar_master_tablo = 5;
                                    // This must follow the assignment of pro_Guid above; otherwise
                                    // the device row would point at the wrong order row.
                                    Cihaz.ChHar_master_uid = sipariss.pro_Guid;
                                    Cihaz.ChHar_Guid = System.Guid.NewGuid();

                                    dr = Cihaz.Insert(cmd, o);
                                    if (!dr.Basarili)
                                    {
                                        transaction.Rollback();
                                        dr.Sonuc = "Cihaz Hareket Kayıt Hatası: " + dr.Sonuc;
                                        return dr;
                                    }
                                }
                            }
                        }

                        // Commit happens only after every line has passed. Each earlier exit rolls
                        // back explicitly, so a partial document is never committed.
                        transaction.Commit();

                        dr.Basarili = true;
                        // The series and sequence come from the shared object, that is from
                        // whichever line was handled last.
                        dr.evrakseri = sipariss.pro_evrakno_seri;
                        dr.evraksira = sipariss.pro_evrakno_sira;
                        return dr;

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
        /// Marks every row of one document as approved by the session's ERP user and updates their
        /// last-change user and time.
        /// </summary>
        public DefaultReturn EvrakOnayla(Oturum o, string EvrakSeri, int EvrakSira, SIPARISTIPI SipTip, SIPARISCINS SipCins)
        {

            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        cmd.CommandText = @"UPDATE PROFORMA_SIPARISLER SET pro_onaylayanKul_no=@Onaylayan, pro_lastup_date=@pro_lastup_date, pro_lastup_user=@pro_lastup_user where pro_evrakno_seri=@seri and  pro_evrakno_sira=@sira and pro_tipi=@siptip and pro_cinsi=@sipcins";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", EvrakSeri);
                        cmd.Parameters.AddWithValue("@sira", EvrakSira);
                        cmd.Parameters.AddWithValue("@siptip", (int)SipTip);
                        cmd.Parameters.AddWithValue("@sipcins", (int)SipCins);
                        cmd.Parameters.AddWithValue("@Onaylayan", o.session.erp.erpuserno);
                        cmd.Parameters.AddWithValue("@pro_lastup_date", DateTime.Now);
                        cmd.Parameters.AddWithValue("@pro_lastup_user", o.session.erp.erpuserno);
                        // The affected-row count is not checked, so a document that does not exist
                        // still returns Basarili true with Sonuc left unset.
                        cmd.ExecuteNonQuery();
                        dr.Basarili = true;
                    }
                }
            }
            catch (Exception err)
            {
                // A failed update leaves the rows unchanged, and Sonuc carries the exception text.
                dr.Basarili = false;
                dr.Sonuc = err.ToString();
            }

            return dr;
        }

    }
}
