/*
 * Reads, navigates, saves and deletes order documents in the ERP's SIPARISLER table. Each method
 * that touches the database opens its own connection from the session's connection string and
 * switches to the session's ERP database. A document is addressed by type, kind, series and
 * number, and a single line by its guid. The number helpers return 0 for "none". EvrakGetir loads
 * header and lines, and EvrakKaydet inserts the lines not yet stored in one transaction. Results
 * come back as DefaultReturn with Basarili and Sonuc, except the dispatch note lookup, which
 * returns IDataResult.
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
using Reel.Core.Utilities.Results;
using System.Linq;


namespace ZallaNix.MIKRO.MDL
{
    public partial class SIPARISLER_MDL
    {
        /// <summary>
        /// Returns, as text in Sonuc, the number the next document of this series, type and kind
        /// would get. With numbers 1 to 7 used it gives 8, and for an unused series it gives 1.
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
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        // Next free number in a series is the highest used plus one, so an empty
                        // series starts at 1. The read uses NOLOCK and takes no lock, so two
                        // callers at once can get the same number.
                        cmd.CommandText = "select ISNULL(max(sip_evrakno_sira),0) + 1 from SIPARISLER with(nolock) where sip_evrakno_seri=@seri and sip_tip=@siptip and sip_cins=@sipcins";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", seri);
                        cmd.Parameters.AddWithValue("@siptip", (int)siptip);
                        cmd.Parameters.AddWithValue("@sipcins", (int)sipcins);

                        dr.Basarili = true;
                        // The number travels as text in Sonuc, so callers parse it back to an int.
                        dr.Sonuc = Tools.getstring(Tools.Tamsayi(cmd.ExecuteScalar()));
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
        /// The first stored number of the series: with 3, 5 and 9 stored it returns 3.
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
                        // Returns 0 when the series holds no document, which callers can use as
                        // the "none" value.
                        cmd.CommandText = "SELECT ISNULL(MIN(sip_evrakno_sira),0) from SIPARISLER WITH (NOLOCK) WHERE sip_tip=@siptip and sip_cins=@sipcins and sip_evrakno_seri=@evrakseri";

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
        /// The last stored number of the series: with 3, 5 and 9 stored it returns 9, and for an
        /// empty series 0. Unlike EvrakSiraAl it adds nothing, so a non-zero result names an
        /// existing document.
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
                        cmd.CommandText = "SELECT ISNULL(MAX(sip_evrakno_sira),0) from SIPARISLER WITH (NOLOCK) WHERE sip_tip=@siptip and sip_cins=@sipcins and sip_evrakno_seri=@evrakseri";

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
        /// Steps back from evraksira: with 3, 5 and 9 stored, 5 gives 3, 9 gives 5 and 3 gives 0.
        /// evraksira need not exist itself; 7 gives 5.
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
                        // Highest number below the current one; 0 means there is no earlier
                        // document.
                        cmd.CommandText = "SELECT ISNULL(MAX(sip_evrakno_sira),0) from SIPARISLER WITH (NOLOCK) WHERE sip_tip=@siptip and sip_cins=@sipcins and sip_evrakno_seri=@evrakseri and  sip_evrakno_sira<@evraksira";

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
        /// Steps forward from evraksira: with 3, 5 and 9 stored, 3 gives 5, 5 gives 9 and 9 gives
        /// 0.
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
                        // Lowest number above the current one; 0 means there is no later document.
                        cmd.CommandText = "SELECT ISNULL(MIN(sip_evrakno_sira),0) from SIPARISLER WITH (NOLOCK) WHERE sip_tip=@siptip and sip_cins=@sipcins and sip_evrakno_seri=@evrakseri and  sip_evrakno_sira>@evraksira";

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
        /// Loads one stored document into a SIPARIS_EVRAK and returns it as JSON in Sonuc. The
        /// query returns one row per line in line order, and the first row also fills the header.
        /// Header fields not read here, such as series, number, type and kind, keep the values a
        /// new SIPARIS_EVRAK_BILGILERI starts with.
        /// </summary>
        public DefaultReturn EvrakGetir(Oturum o, SIPARISTIPI siptip, SIPARISCINS sipcins, string evrakseri, int evraksira)
        {
            DefaultReturn dr = new DefaultReturn();

            // Header and line list are created before the query, so a document with no rows still
            // serialises as an empty header and an empty list rather than null members.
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
                        // Unit names, converted quantities and stock names are filled only for
                        // stock lines (movement type 0); other kinds get empty text, and null
                        // quantities read by getdeci. LEFT JOIN keeps lines with no matching stock
                        // card.
                        cmd.CommandText = @"select 
sip_Guid
,sip_harekettipi
,sip_stok_kod
,sip_birim_pntr as birimno
,dbo.reelfn_0_SatirCinsAdi(sip_harekettipi, sip_stok_kod) as isim
,sip_miktar
,case when sip_harekettipi = 0 THEN sto_birim1_ad ELSE '' END AS birim1
,case when sip_harekettipi = 0 THEN dbo.fn_StokBirimHesapla(sip_stok_kod, 1, sip_miktar, 2) END AS miktar2
,case when sip_harekettipi = 0 THEN sto_birim2_ad ELSE '' END AS birim2
,case when sip_harekettipi = 0 THEN dbo.fn_StokBirimHesapla(sip_stok_kod, 1, sip_miktar, 3) END AS miktar3
,case when sip_harekettipi = 0 THEN sto_birim3_ad ELSE '' END AS birim3
,case when sip_harekettipi = 0 THEN dbo.fn_StokBirimHesapla(sip_stok_kod, 1, sip_miktar, 4) END AS miktar4
,case when sip_harekettipi = 0 THEN sto_birim4_ad ELSE '' END AS birim4
,case when sip_harekettipi = 0 THEN sto_yabanci_isim ELSE '' END AS sto_yabanci_isim
,case when sip_harekettipi = 0 THEN sto_kisa_ismi ELSE '' END AS sto_kisa_ismi
,sip_b_fiyat as birimfiyat
,sip_tutar as tutar
,sip_teslim_miktar as teslimmiktari
,sip_projekodu
,sip_cari_sormerk
,sip_stok_sormerk
,sip_teslim_tarih
,sip_vergi_pntr
,sip_tarih
,sip_belgeno
,sip_belge_tarih
,sip_musteri_kod
,sip_doviz_cinsi
,sip_adresno
,sip_opno
,sip_depono
,sip_satici_kod
,sip_teslimturu
,dbo.fn_VergiYuzde(sip_vergi_pntr) as VergiOrani
,dbo.fn_VergiYuzde(sip_vergi_pntr) / 100 as VergiYuzde
,sip_aciklama
,sip_aciklama2
from SIPARISLER with(NOLOCK)
LEFT JOIN STOKLAR with(nolock) on sto_kod = sip_stok_kod where sip_tip =@siptip and sip_cins=@sipcins and sip_evrakno_seri=@evrakseri and sip_evrakno_sira=@evraksira order by sip_satirno";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@siptip", (int)siptip);
                        cmd.Parameters.AddWithValue("@sipcins", (int)sipcins);
                        cmd.Parameters.AddWithValue("@evrakseri", evrakseri);
                        cmd.Parameters.AddWithValue("@evraksira", evraksira);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        // Header values come from the first row only, since all lines of a
                        // document share them. With no rows the document returns empty and still
                        // counts as success.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            //Evrak Bilgileri
                            if (i == 0)
                            {
                                evrak.EVRAK_BILGILERI.AdresNo = Tools.Tamsayi(dt.Rows[i]["sip_adresno"]);
                                evrak.EVRAK_BILGILERI.BelgeNo = Tools.getstring(dt.Rows[i]["sip_belgeno"]);
                                evrak.EVRAK_BILGILERI.BelgeTarihi = Tools.getdate(dt.Rows[i]["sip_belge_tarih"]);
                                evrak.EVRAK_BILGILERI.CariKod = Tools.getstring(dt.Rows[i]["sip_musteri_kod"]);
                                evrak.EVRAK_BILGILERI.DepoNo = Tools.Tamsayi(dt.Rows[i]["sip_depono"]);
                                evrak.EVRAK_BILGILERI.DovizNo = Tools.Tamsayi(dt.Rows[i]["sip_doviz_cinsi"]);
                                // Marks the document as loaded from storage rather than new.
                                evrak.EVRAK_BILGILERI.EskiEvrak = true;
                                evrak.EVRAK_BILGILERI.EvrakTarihi = Tools.getdate(dt.Rows[i]["sip_tarih"]);
                                evrak.EVRAK_BILGILERI.PlasiyerKodu = Tools.getstring(dt.Rows[i]["sip_satici_kod"]);
                                evrak.EVRAK_BILGILERI.ProjeKodu = Tools.getstring(dt.Rows[i]["sip_projekodu"]);
                                evrak.EVRAK_BILGILERI.SrmKodu = Tools.getstring(dt.Rows[i]["sip_cari_sormerk"]);
                                evrak.EVRAK_BILGILERI.TeslimTarihi = Tools.getdate(dt.Rows[i]["sip_teslim_tarih"]);
                                evrak.EVRAK_BILGILERI.TeslimTuru = Tools.getstring(dt.Rows[i]["sip_teslimturu"]);
                                evrak.EVRAK_BILGILERI.OdemePlani = Tools.Tamsayi(dt.Rows[i]["sip_opno"]);
                            }


                            SIPARIS_SATIR_BILGILERI satir = new SIPARIS_SATIR_BILGILERI();
                            // Each line keeps its stored guid. EvrakKaydet probes this guid to
                            // skip lines already saved, and ReadData and SiparisSatirSil take it
                            // to address a single line.
                            satir.recordguid = Tools.getguid(dt.Rows[i]["sip_Guid"]);
                            // The stored movement type is cast straight to SIPARISSATIRCINS, the
                            // reverse of the byte cast EvrakKaydet uses when writing
                            // sip_harekettipi.
                            satir.cins = (SIPARISSATIRCINS)Tools.Tamsayi(dt.Rows[i]["sip_harekettipi"]);
                            satir.kod = Tools.getstring(dt.Rows[i]["sip_stok_kod"]);
                            satir.isim = Tools.getstring(dt.Rows[i]["isim"]);
                            satir.yabanciisim = Tools.getstring(dt.Rows[i]["sto_yabanci_isim"]);
                            satir.kisaisim = Tools.getstring(dt.Rows[i]["sto_kisa_ismi"]);
                            satir.miktar1 = Tools.getdeci(dt.Rows[i]["sip_miktar"]);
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
                            satir.projekodu = Tools.getstring(dt.Rows[i]["sip_projekodu"]);
                            satir.stoksrmkodu = Tools.getstring(dt.Rows[i]["sip_stok_sormerk"]);
                            satir.teslimmiktari = Tools.getdeci(dt.Rows[i]["teslimmiktari"]);
                            satir.TeslimTarihi = Tools.getdate(dt.Rows[i]["sip_teslim_tarih"]);
                            satir.VergiPointer = Tools.Tamsayi(dt.Rows[i]["sip_vergi_pntr"]);
                            // VergiOrani holds the rate as fn_VergiYuzde returns it, and
                            // VergiYuzde holds the same value divided by 100 in the query.
                            satir.VergiOrani = Tools.getdeci(dt.Rows[i]["VergiOrani"]);
                            satir.VergiYuzde = Tools.getdeci(dt.Rows[i]["VergiYuzde"]);
                            satir.DovizNo = Tools.Tamsayi(dt.Rows[i]["sip_doviz_cinsi"]);
                            satir.OdemePlani = Tools.Tamsayi(dt.Rows[i]["sip_opno"]);
                            satir.DepoNo = Tools.Tamsayi(dt.Rows[i]["sip_depono"]);
                            satir.PlasiyerKodu = Tools.getstring(dt.Rows[i]["sip_satici_kod"]);
                            satir.TeslimTuru = Tools.getstring(dt.Rows[i]["sip_teslimturu"]);
                            satir.Aciklama1 = Tools.getstring(dt.Rows[i]["sip_aciklama"]);
                            satir.Aciklama2 = Tools.getstring(dt.Rows[i]["sip_aciklama2"]);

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
        /// Reads one order line by guid into a SIPARISLER record for the session's ERP version. dr
        /// is replaced by the record's own result, so a failed read comes back with that result's
        /// Basarili and Sonuc as they are. Only on success is Sonuc overwritten with the record's
        /// JSON.
        /// </summary>
        public DefaultReturn ReadData(Oturum o, Guid SipGuid)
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
                        // One order line by its guid, returned as the table record in JSON.
                        SIPARISLER siparis = new SIPARISLER();
                        cmd.CommandText = "select * from SIPARISLER with(nolock) where sip_Guid=@sip_Guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sip_Guid", SipGuid);
                        dr = siparis.ReadData(cmd, o.session.erp.erpversiyon);
                        if (dr.Basarili)
                            dr.Sonuc = Tools.tojson(siparis);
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
        /// Type and kind arrive as plain ints, not the enums the other methods cast, and go to the
        /// query unchanged.
        /// </summary>
        public DefaultReturn Siparisler(Oturum o, int SiparisTip, int cins, string Cari, int Depo)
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
                        // Orders of the account and warehouse that still have lines open for
                        // delivery, one row per document; series and number come first, as the
                        // pickers join those two columns into the document number.
                        cmd.CommandText = @"select sip_evrakno_seri as Seri, sip_evrakno_sira as Sira, MIN(sip_tarih) as Tarih, sip_musteri_kod as CariKod, SUM(sip_miktar - sip_teslim_miktar) as KalanMiktar
from SIPARISLER with(nolock)
where sip_tip=@siptip and sip_cins=@sipcins and sip_musteri_kod=@cari and sip_depono=@depo and sip_kapat_fl=0 and sip_miktar > sip_teslim_miktar
group by sip_evrakno_seri, sip_evrakno_sira, sip_musteri_kod
order by sip_evrakno_seri, sip_evrakno_sira";
                        // Only lines that are open and still have quantity left count. Lines of 10
                        // ordered with 4 delivered and 5 with 5 delivered give one row with
                        // KalanMiktar 6. A document whose lines are all delivered or closed does
                        // not appear, and Tarih is the earliest line date of the document.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@siptip", SiparisTip);
                        cmd.Parameters.AddWithValue("@sipcins", cins);
                        cmd.Parameters.AddWithValue("@cari", Tools.getstring(Cari));
                        cmd.Parameters.AddWithValue("@depo", Depo);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);

                        dr.Basarili = true;
                        // No matching document gives an empty table, which still counts as
                        // success.
                        dr.Sonuc = Tools.tojson(dt);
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
        /// Inserts the lines of a document that are not stored yet, on one connection and under one
        /// transaction. Lines already stored are left untouched, so saving an opened document again
        /// adds only its new lines. Header values from EVRAK_BILGILERI are copied onto every
        /// inserted line, and on success dr carries the header's series and number back.
        /// </summary>
        public DefaultReturn EvrakKaydet(Oturum o, SIPARIS_EVRAK evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            // One record object serves every line: it is probed with ReadData and then passed
            // through Temizle before each new line's fields are written.
            SIPARISLER sipariss = new SIPARISLER();

            // An empty line list is refused before any connection is opened.
            if (evrak.SATIR_BILGILERI == null || evrak.SATIR_BILGILERI.Count == 0)
            {
                dr.Basarili = false;
                dr.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                return dr;
            }

            try
            {
                // satirno counts every line in list order, stored or new, so each new line gets
                // its list position. With one stored line followed by two new ones, the new ones
                // are written with line numbers 1 and 2.
                int satirno = 0;
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        // All lines are written in one transaction; a failing line rolls back the
                        // whole document.
                        SqlTransaction transaction = cnn.BeginTransaction(IsolationLevel.ReadUncommitted);
                        cmd.Transaction = transaction;

                        foreach (SIPARIS_SATIR_BILGILERI item in evrak.SATIR_BILGILERI)
                        {
                            // A line whose guid is already stored is kept as it is; its position
                            // still counts for the line numbers of the new lines.
                            cmd.CommandText = "select * from SIPARISLER with(nolock) where sip_Guid=@sip_Guid";
                            // Text and parameters are set afresh on every pass because the same
                            // command is also handed to KurBul and Insert further down.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sip_Guid", item.recordguid);
                            // A successful read is taken to mean the guid is already stored. Only
                            // lines whose recordguid is not found in SIPARISLER go on to be
                            // inserted.
                            if (sipariss.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                satirno++;
                                continue;
                            }

                            sipariss.Temizle();
                            sipariss.sip_fileid = 21;
                            sipariss.sip_create_user = o.session.erp.erpuserno;
                            sipariss.sip_create_date = DateTime.Now;
                            sipariss.sip_lastup_user = o.session.erp.erpuserno;
                            sipariss.sip_lastup_date = DateTime.Now;
                            sipariss.sip_special1 = "RCBT";
                            sipariss.sip_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                            sipariss.sip_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);

                            sipariss.sip_tarih = evrak.EVRAK_BILGILERI.EvrakTarihi;
                            // A header of kind ALIS is always written as VerilenSiparis of kind
                            // NormalSiparis, whatever type it carried. Any other kind keeps the
                            // header's own type and kind.
                            bool alis = evrak.EVRAK_BILGILERI.SiparisCins == SIPARISCINS.ALIS;
                            sipariss.sip_tip = (byte)(alis ? SIPARISTIPI.VerilenSiparis : evrak.EVRAK_BILGILERI.SiparisTipi);
                            sipariss.sip_cins = (byte)(alis ? SIPARISCINS.NormalSiparis : evrak.EVRAK_BILGILERI.SiparisCins);
                            sipariss.sip_evrakno_seri = Tools.getstring(evrak.EVRAK_BILGILERI.EvrakSeri);
                            sipariss.sip_evrakno_sira = evrak.EVRAK_BILGILERI.EvrakSira;
                            sipariss.sip_belgeno = Tools.getstring(evrak.EVRAK_BILGILERI.BelgeNo);
                            sipariss.sip_belge_tarih = evrak.EVRAK_BILGILERI.BelgeTarihi;
                            sipariss.sip_satici_kod = Tools.getstring(evrak.EVRAK_BILGILERI.PlasiyerKodu);
                            sipariss.sip_musteri_kod = Tools.getstring(evrak.EVRAK_BILGILERI.CariKod);
                            sipariss.sip_adresno = Tools.Tamsayi(evrak.EVRAK_BILGILERI.AdresNo);
                            sipariss.sip_teslimturu = Tools.getstring(evrak.EVRAK_BILGILERI.TeslimTuru);
                            sipariss.sip_cari_sormerk = Tools.getstring(evrak.EVRAK_BILGILERI.SrmKodu);
                            sipariss.sip_satirno = satirno++;

                            sipariss.sip_harekettipi = (byte)item.cins;
                            sipariss.sip_teslim_tarih = item.TeslimTarihi;
                            sipariss.sip_stok_kod = Tools.getstring(item.kod);
                            sipariss.sip_b_fiyat = Tools.getdeci(item.birimfiyat);
                            sipariss.sip_miktar = Tools.getdeci(item.miktar1);
                            sipariss.sip_birim_pntr = Tools.getbyte(item.birimno);
                            // Stock lines with unit pointer 0 are written with the first unit.
                            if (sipariss.sip_birim_pntr == 0 && item.cins == SIPARISSATIRCINS.STOK)
                            {
                                sipariss.sip_birim_pntr = 1;
                            }
                            sipariss.sip_teslim_miktar = Tools.getdeci(item.teslimmiktari);
                            sipariss.sip_tutar = Tools.getdeci(item.tutar);
                            sipariss.sip_vergi_pntr = Tools.getbyte(item.VergiPointer);
                            sipariss.sip_vergi = Tools.getdeci(item.vergi);
                            // Foreign trade orders are saved tax free.
                            if (evrak.EVRAK_BILGILERI.DisTicaretSiparisi)
                            {
                                sipariss.sip_vergi = 0;
                                sipariss.sip_vergisiz_fl = true;
                            }
                            sipariss.sip_opno = Tools.Tamsayi(item.OdemePlani);
                            sipariss.sip_aciklama = Tools.getstring(item.Aciklama1);
                            sipariss.sip_aciklama2 = Tools.getstring(item.Aciklama2);
                            sipariss.sip_depono = Tools.Tamsayi(item.DepoNo);
                            sipariss.sip_stok_sormerk = Tools.getstring(item.stoksrmkodu);
                            sipariss.sip_projekodu = Tools.getstring(item.projekodu);
                            sipariss.sip_fiyat_liste_no = Tools.Tamsayi(item.FiyatListeNo);
                            sipariss.sip_doviz_cinsi = Tools.getbyte(item.DovizNo);
                            // Both rates are looked up for the document date with the session's
                            // rate method: first the line's own currency, then the session's
                            // alternative currency. The lookups run through the command that is
                            // already enlisted in the transaction.
                            sipariss.sip_doviz_kuru = Tools.KurBul(cmd, sipariss.sip_doviz_cinsi, evrak.EVRAK_BILGILERI.EvrakTarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            sipariss.sip_alt_doviz_kuru = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, evrak.EVRAK_BILGILERI.EvrakTarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            sipariss.sip_cagrilabilir_fl = true;
                            sipariss.sip_RECid_RECno = o.GetRandomRECidRECno();
                            // The stored guid is freshly generated, so it differs from the
                            // recordguid the line arrived with.
                            sipariss.sip_Guid = System.Guid.NewGuid();

                            // dr takes Insert's result. On failure the transaction is rolled back,
                            // so no line of this document stays, and Sonuc gets the save error
                            // prefix.
                            dr = sipariss.Insert(cmd, o);
                            if (!dr.Basarili)
                            {
                                transaction.Rollback();
                                dr.Sonuc = "Sipariş Kayıt Hatası: " + dr.Sonuc;
                                return dr;
                            }
                        }

                        // Commit is reached only when every new line was inserted. A list made
                        // only of stored lines commits nothing new and still reports success.
                        transaction.Commit();

                        dr.Basarili = true;
                        // Series and number are echoed from the header as sent, since this method
                        // does not assign them; the number has to be chosen beforehand, for
                        // example with EvrakSiraAl.
                        dr.evrakseri = Tools.getstring(evrak.EVRAK_BILGILERI.EvrakSeri);
                        dr.evraksira = evrak.EVRAK_BILGILERI.EvrakSira;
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
        /// Deletes one stored line by guid, outside any transaction. The affected row count is not
        /// read, so a guid that matches no line also reports success, and Sonuc is left unset on
        /// success.
        /// </summary>
        public DefaultReturn SiparisSatirSil(Oturum o, Guid SipGuid)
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
                        // Removes one order line, found by its guid.
                        cmd.CommandText = "delete from SIPARISLER where sip_Guid=@sip_Guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sip_Guid", SipGuid);
                        cmd.ExecuteNonQuery();
                        dr.Basarili = true;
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
        /// Saves an order from the newer (V17) order screen. The row class writes the columns of
        /// the session's ERP version, so the same save serves it.
        /// </summary>
        public DefaultReturn EvrakKaydetV17(Oturum o, SIPARIS_EVRAK evrak)
        {
            return EvrakKaydet(o, evrak);
        }

        /// <summary>
        /// Lists the dispatch notes written against one order line: number, date, depots and the
        /// quantity each one delivered.
        /// </summary>
        public IDataResult<DataTable> SipariseAitIrsaliyeBilgileri(Oturum o, Guid SipGuid)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        // Stock movements are tied to the order line through sth_sip_uid, and the
                        // bracketed aliases become the table's column headers. Rows come in date
                        // order, then by series and number.
                        cmd.CommandText = @"select sth_evrakno_seri as [Evrak Seri], sth_evrakno_sira as [Evrak Sıra], sth_tarih as [Tarih], sth_belge_no as [Belge No],
sth_stok_kod as [Stok Kodu], sth_miktar as [Miktar], sth_giris_depo_no as [Giriş Depo], sth_cikis_depo_no as [Çıkış Depo]
from STOK_HAREKETLERI with(nolock) where sth_sip_uid=@sip_Guid order by sth_tarih, sth_evrakno_seri, sth_evrakno_sira";
                        cmd.Parameters.AddWithValue("@sip_Guid", SipGuid);
                        DataTable dt = new DataTable();
                        new SqlDataAdapter(cmd).Fill(dt);
                        // No movement for the line yields an error result with a message, unlike
                        // the DefaultReturn list methods, where an empty table is a success.
                        // Exceptions also come back as an error result carrying the exception
                        // text.
                        if (dt.Rows.Count == 0)
                            return new ErrorDataResult<DataTable>("Siparişe Ait İrsaliye Bulunamadı!");
                        return new SuccessDataResult<DataTable>(dt);
                    }
                }
            }
            catch (Exception err)
            {
                return new ErrorDataResult<DataTable>(err.ToString());
            }
        }
    }
}
