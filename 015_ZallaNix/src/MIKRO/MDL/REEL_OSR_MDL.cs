/*
 * Reads lists and loading documents from the ERP database chosen in the session. Seven lookup
 * methods open a connection from o.connectionstring and switch it to the session's ERP database.
 * Each passes its search text through mysearch, runs one stored procedure, and returns every row
 * as JSON in a DefaultReturn. YuklemeEvrakSirasiAl works out the next sequence number for a
 * document series. YuklemeEvrakGetir builds one loading object from several queries: the header,
 * then its lines, then for type 1 the land or sea details and each container with its stock split.
 * All of these queries share one SqlCommand, so the parameters are cleared before each new query.
 * No method throws to its caller: a failure sets Basarili to false and puts the exception text in
 * Sonuc.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ReelClassLibrary.ORTAK;
using ReelClassLibrary.PririLia.DisTicaret;
using DalleDex.SatisYonetimi.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using ENUM = ReelClassLibrary.ORTAK.ENUM;
using REEL_OSR_YUKLEME_EVRAK = DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_EVRAK;
using REEL_OSR_YUKLEME_KONTEYNER = ReelClassLibrary.PririLia.DisTicaret.REEL_OSR_YUKLEME_KONTEYNER;

namespace ZallaNix.MIKRO.MDL
{
    public partial class REEL_OSR_MDL
    {
        /// <summary>
        /// İçnakliye Listesi
        /// </summary>
        /// <param name="o">Oturum Nesnesi</param>
        /// <param name="arama">Arama String</param>
        /// <returns></returns>
        public DefaultReturn IcNakliyeListesi(Oturum o, string arama)
        {
            // The result is created before the try block so the catch can fill it. Callers must
            // check Basarili, because on failure Sonuc holds e.ToString() rather than JSON.
            DefaultReturn ret = new DefaultReturn();
            try
            {
                // The using block disposes the connection before the catch block runs, even when
                // the query throws.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // ChangeDatabase moves the open connection to the ERP database named in the
                    // session. The procedure name is then resolved there, not in the initial
                    // catalog of the connection string.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // A CommandTimeout of 0 means no time limit, so a slow search blocks the
                    // caller until the procedure finishes.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_242_IcNakliyeArama @arama";

                    cmd.Parameters.Clear();
                    // The raw text is shaped by mysearch before it is bound. AddWithValue takes
                    // the SQL type from the .NET string.
                    cmd.Parameters.AddWithValue("@arama", arama.mysearch());

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // Fill reads every row into dt on the connection that is already open. Zero
                    // matches is not an error: Basarili is still set to true below.
                    da.Fill(dt);

                    ret.Basarili = true;
                    // Sonuc carries the whole table as JSON text, so the caller must parse it.
                    ret.Sonuc = dt.tojson();
                }
            }
            catch (Exception e)
            {
                ret.Basarili = false;
                ret.Sonuc = e.ToString();
            }

            return ret;
        }

        /// <summary>
        /// Acente Listesi
        /// </summary>
        /// <param name="o">Oturum Nesnesi</param>
        /// <param name="arama">Arama String</param>
        /// <returns></returns>
        public DefaultReturn AcenteListesi(Oturum o, string arama)
        {
            // Has the same shape as IcNakliyeListesi; only the stored procedure differs.
            // Exceptions come back as text in Sonuc.
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // The procedure runs in the ERP database taken from the session, not in the
                    // catalog named by the connection string.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_107_AcenteArama @arama";

                    cmd.Parameters.Clear();
                    // The search text is bound as a parameter after mysearch, not joined into the
                    // exec string.
                    cmd.Parameters.AddWithValue("@arama", arama.mysearch());

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // Success is reported whether the procedure returns rows or none.
                    ret.Basarili = true;
                    ret.Sonuc = dt.tojson();
                }
            }
            catch (Exception e)
            {
                ret.Basarili = false;
                ret.Sonuc = e.ToString();
            }

            return ret;
        }

        /// <summary>
        /// Gümrükçü Listesi
        /// </summary>
        /// <param name="o">Oturum Nesnesi</param>
        /// <param name="arama">Arama String</param>
        /// <returns></returns>
        public DefaultReturn GumrukcuListesi(Oturum o, string arama)
        {
            // Has the same pattern as the other lookups: open, switch database, call the procedure
            // with the processed search text, then serialize the table.
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    // The procedure name carries the 107 prefix, like AcenteListesi, while most
                    // lookups here use 242.
                    cmd.CommandText = "exec reelsp_107_GumrukcuArama @arama";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@arama", arama.mysearch());

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // All result rows are buffered in memory before they are converted to JSON.
                    da.Fill(dt);

                    ret.Basarili = true;
                    ret.Sonuc = dt.tojson();
                }
            }
            catch (Exception e)
            {
                ret.Basarili = false;
                // The full exception text, with stack trace, becomes the result string.
                ret.Sonuc = e.ToString();
            }

            return ret;
        }

        /// <summary>
        /// Liman Listesi
        /// </summary>
        /// <param name="o">Oturum Nesnesi</param>
        /// <param name="Gumruk">Gümrük Kodu</param>
        /// <param name="arama">Arama String</param>
        /// <returns></returns>
        public DefaultReturn LimanListesi(Oturum o,string Gumruk, string arama)
        {
            // Takes a customs code as a second filter alongside the search text.
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    // The parameters are passed by position, so @Gumruk must stay first and @arama
                    // second to match the procedure signature.
                    cmd.CommandText = "exec reelsp_242_LimanArama @Gumruk,@arama";

                    cmd.Parameters.Clear();
                    // Gumruk goes through getstring only, not mysearch, so the code is sent as
                    // given while only arama is reshaped.
                    cmd.Parameters.AddWithValue("@Gumruk", Gumruk.getstring());
                    cmd.Parameters.AddWithValue("@arama", arama.mysearch());

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    ret.Basarili = true;
                    ret.Sonuc = dt.tojson();
                }
            }
            catch (Exception e)
            {
                ret.Basarili = false;
                ret.Sonuc = e.ToString();
            }

            return ret;
        }

        /// <summary>
        /// Antrepo Listesi
        /// </summary>
        /// <param name="o">Oturum Nesnesi</param>
        /// <param name="Gumruk">Çıkış Gümrük Kodu</param>
        /// <param name="arama">Arama String</param>
        /// <returns></returns>
        public DefaultReturn AntrepoListesi(Oturum o, string Gumruk, string arama)
        {
            // Has the same two-parameter shape as LimanListesi, with the customs code first and
            // the search text second.
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_242_AntrepoArama @Gumruk,@arama";

                    cmd.Parameters.Clear();
                    // As in LimanListesi, the customs code is converted with getstring and is not
                    // passed through mysearch.
                    cmd.Parameters.AddWithValue("@Gumruk", Gumruk.getstring());
                    cmd.Parameters.AddWithValue("@arama", arama.mysearch());

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    ret.Basarili = true;
                    // On success the JSON of the whole table replaces any earlier content of
                    // Sonuc.
                    ret.Sonuc = dt.tojson();
                }
            }
            catch (Exception e)
            {
                ret.Basarili = false;
                ret.Sonuc = e.ToString();
            }

            return ret;
        }

        /// <summary>
        /// İthalat Masraf Listesi
        /// </summary>
        /// <param name="o">Oturum Nesnesi</param>
        /// <param name="arama">Arama String</param>
        /// <param name="Vergi">Vergi mi?</param>
        /// <returns></returns>
        public DefaultReturn IthalatMasrafListesi(Oturum o, string arama, bool Vergi)
        {
            // The boolean Vergi is sent to the procedure as a second filter after the search text.
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_242_IthalatMasrafArama @arama,@Vergi";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@arama", arama.mysearch());
                    // AddWithValue maps the C# bool to a SQL bit parameter, 1 for true and 0 for
                    // false.
                    cmd.Parameters.AddWithValue("@Vergi", Vergi);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    ret.Basarili = true;
                    ret.Sonuc = dt.tojson();
                }
            }
            catch (Exception e)
            {
                ret.Basarili = false;
                ret.Sonuc = e.ToString();
            }

            return ret;
        }

        /// <summary>
        /// Satıcı Cari Listesi
        /// </summary>
        /// <param name="o">Oturum Nesnesi</param>
        /// <param name="siparisTipi">Yurt Dışı(2) mı, Yurt İçi(1) mi</param>
        /// <param name="MusteriTipi">Firma(2) mı, Kişi(1) mi</param>
        /// <param name="arama">Arama String</param>
        /// <returns></returns>
        public DefaultReturn SaticiCariListesi(Oturum o, int siparisTipi, int MusteriTipi, string arama)
        {
            // This lookup sends four parameters, and the first of them comes from the session
            // rather than from the caller.
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // Here erpdbname is passed to ChangeDatabase directly, without the getstring
                    // conversion the other methods use.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    DalleDex.StokYonetimi.Kartlar.REEL_PROJE_STOKLARI REEL_PROJE_STOKLARI = new DalleDex.StokYonetimi.Kartlar.REEL_PROJE_STOKLARI(cmd);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_107_cariarama @userid,@siparisTipi,@MusteriTipi,@arama";

                    cmd.Parameters.Clear();
                    // The logged-in user's id from the session goes first. The integer order type
                    // and customer type follow, and then the processed search text.
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@siparisTipi", siparisTipi);
                    cmd.Parameters.AddWithValue("@MusteriTipi", MusteriTipi);
                    cmd.Parameters.AddWithValue("@arama", arama.mysearch());

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // Basarili becomes true only after Fill has finished without an exception.
                    ret.Basarili = true;
                    ret.Sonuc = dt.tojson();
                }
            }
            catch (Exception e)
            {
                ret.Basarili = false;
                ret.Sonuc = e.ToString();
            }

            return ret;
        }

        /// <summary>
        /// Yükleme Evrakının Evrak Sırasını Alır
        /// </summary>
        /// <param name="o">Oturum Nesnesi</param>
        /// <param name="evrakSeri">Evrakın Seri Numarası</param>
        /// <returns></returns>
        public DefaultReturn YuklemeEvrakSirasiAl(Oturum o, string evrakSeri)
        {
            // Returns the next free sequence number for a document series as a string in Sonuc.
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    REEL_OSR_YUKLEME_EVRAK REEL_OSR_YUKLEME_EVRAK = new REEL_OSR_YUKLEME_EVRAK(cmd);
                    // The next number is the highest oy_evraksira in the series plus one. For
                    // example, stored numbers 1, 2 and 5 give 6. ISNULL makes an unused series
                    // start at 1.
                    cmd.CommandText = "select ISNULL(max(oy_evraksira),0) + 1 from REEL_OSR_YUKLEME_EVRAK with(nolock) where oy_evrakseri=@seri";

                    cmd.Parameters.Clear();
                    // The series is compared exactly as given; it is not passed through mysearch
                    // or getstring.
                    cmd.Parameters.AddWithValue("@seri", evrakSeri);

                    ret.Basarili = true;
                    // ExecuteScalar returns the single computed value. Tamsayi turns it into an
                    // integer and getstring into text such as "6".
                    ret.Sonuc = cmd.ExecuteScalar().Tamsayi().getstring();

                }
            }
            catch (Exception e)
            {
                ret.Basarili = false;
                ret.Sonuc = e.ToString();
            }

            return ret;
        }

        /// <summary>
        /// Yükleme Evrakını Getirir
        /// </summary>
        /// <param name="o">Oturum Nesnesi</param>
        /// <param name="evrakSeri">Evrak Seri No</param>
        /// <param name="evrakSira">Evrak Sıra No</param>
        /// <param name="tip">0 : Proforma Faturalı | 1 : Serbet </param>
        /// <param name="tasimaSekli"> 1 Deniz, 2 Kara </param>
        /// <returns></returns>
        public DefaultReturn YuklemeEvrakGetir(Oturum o, string evrakSeri, int evrakSira, int tip, ENUM.TasimaSekli tasimaSekli)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                // The result and its Evrak part are created before the connection opens, so the
                // header fields can be copied straight in once the row is read.
                ReelClassLibrary.PririLia.DisTicaret.REEL_OSR_YUKLEME REEL_OSR_YUKLEME = new ReelClassLibrary.PririLia.DisTicaret.REEL_OSR_YUKLEME();
                REEL_OSR_YUKLEME.Evrak = new ReelClassLibrary.PririLia.DisTicaret.REEL_OSR_YUKLEME_EVRAK();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // Each wrapper is built around the shared cmd. Later, its ReadData call with
                    // the current command text decides whether a matching row was found.
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_EVRAK REEL_OSR_YUKLEME_EVRAK = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_EVRAK(cmd);
                    REEL_OSR_YUKLEME_DETAY REEL_OSR_YUKLEME_DETAY = new REEL_OSR_YUKLEME_DETAY(cmd);
                    REEL_OSR_YUKLEME_KARA REEL_OSR_YUKLEME_KARA = new REEL_OSR_YUKLEME_KARA(cmd);
                    REEL_OSR_YUKLEME_DENIZ REEL_OSR_YUKLEME_DENIZ = new REEL_OSR_YUKLEME_DENIZ(cmd);

                    cmd.CommandTimeout = 0;
                    // The header must match the series, the sequence number and oy_tip together.
                    // The same series and number stored under the other type is not found.
                    cmd.CommandText = "select * from REEL_OSR_YUKLEME_EVRAK with(nolock) where oy_evrakseri=@evrakSeri and oy_evraksira=@evrakSira and oy_tip=@tip";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri);
                    cmd.Parameters.AddWithValue("@evrakSira", evrakSira);
                    cmd.Parameters.AddWithValue("@tip", tip);

                    // When no header row matches, the else branch sets the result to null and the
                    // call still reports success.
                    if (REEL_OSR_YUKLEME_EVRAK.ReadData(cmd))
                    {
                        // A type 0 document skips the transport-mode check here and skips the
                        // land, sea and container loading further down.
                        if (tip == 0)
                        {
                            //Tip 0 İse Proformaya Bağlı
                        }
                        else
                        {
                            //TİP 1 İse Serbest Evrak

                            if (REEL_OSR_YUKLEME_EVRAK.oy_tasimasekli != (int)tasimaSekli)
                            {
                                // For type 1, the stored oy_tasimasekli must equal the requested
                                // mode. If not, the message is chosen by the requested mode, and
                                // any mode other than Kara or Deniz gets the invalid-mode text.
                                ret.Basarili = false;

                                if (tasimaSekli == ENUM.TasimaSekli.Kara)
                                    ret.Sonuc = "Bu Evraka Kara Yükleme Evrakından Ulaşabilirsiniz!";
                                else if (tasimaSekli == ENUM.TasimaSekli.Deniz)
                                    ret.Sonuc = "Bu Evraka Deniz Yükleme Evrakından Ulaşabilirsiniz!";
                                else
                                    ret.Sonuc = "Geçersiz Taşıma Şekli!";

                                // Returning inside the using block still disposes the connection,
                                // and no lines or containers are loaded.
                                return ret;
                            }
                        }

                        // The header columns are copied one by one onto the Evrak object, which is
                        // what gets serialized.
                        REEL_OSR_YUKLEME.Evrak.KayitGuid = REEL_OSR_YUKLEME_EVRAK.oy_guid;
                        REEL_OSR_YUKLEME.Evrak.EvrakTarihi = REEL_OSR_YUKLEME_EVRAK.oy_tarih;
                        REEL_OSR_YUKLEME.Evrak.EvrakSeri = REEL_OSR_YUKLEME_EVRAK.oy_evrakseri;
                        REEL_OSR_YUKLEME.Evrak.EvrakSira = REEL_OSR_YUKLEME_EVRAK.oy_evraksira;
                        REEL_OSR_YUKLEME.Evrak.AcentaCariKodu = REEL_OSR_YUKLEME_EVRAK.oy_acenta;
                        REEL_OSR_YUKLEME.Evrak.SaticiCariKodu = REEL_OSR_YUKLEME_EVRAK.oy_satici;
                        REEL_OSR_YUKLEME.Evrak.ETD = REEL_OSR_YUKLEME_EVRAK.oy_etd;
                        REEL_OSR_YUKLEME.Evrak.ETA = REEL_OSR_YUKLEME_EVRAK.oy_eta;
                        REEL_OSR_YUKLEME.Evrak.BrutAgirlik = REEL_OSR_YUKLEME_EVRAK.oy_brutagirlik;
                        REEL_OSR_YUKLEME.Evrak.NetAgirlik = REEL_OSR_YUKLEME_EVRAK.oy_netagirlik;
                        REEL_OSR_YUKLEME.Evrak.KapSayisi = REEL_OSR_YUKLEME_EVRAK.oy_kapsayisi;


                        // The display name for the agent code is read through a scalar function
                        // whose first argument is 0. The same text is set again below for the
                        // seller code, with the parameters cleared in between.
                        cmd.CommandText = "select dbo.fn_CarininIsminiBul(0,@carikod)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@carikod", REEL_OSR_YUKLEME_EVRAK.oy_acenta);
                        // getstring converts the scalar result, whatever it is, into the agent
                        // name string.
                        REEL_OSR_YUKLEME.Evrak.AcentaCariUnvan = cmd.ExecuteScalar().getstring();
                        cmd.CommandText = "select dbo.fn_CarininIsminiBul(0,@carikod)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@carikod", REEL_OSR_YUKLEME_EVRAK.oy_satici);
                        // The seller name is read the same way, with oy_satici as the code.
                        REEL_OSR_YUKLEME.Evrak.SaticiCariUnvan = cmd.ExecuteScalar().getstring();

                        // Detay starts as an empty list, so a document with no lines serializes an
                        // empty list rather than null.
                        REEL_OSR_YUKLEME.Detay = new List<REEL_OSR_YUKLEME_SATIR>();
                        // The inner joins keep only loading lines whose order line and order
                        // header both exist. The left join to the unit table with br_birimno 6
                        // adds box size and weight values, and ISNULL turns missing values into 0.
                        // Lines come back in oyd_satirno order.
                        cmd.CommandText = @"select *
,dbo.fn_StokIsmi(oyd_stokkodu) as StokIsmi
,dbo.fn_StokBirimi(oyd_stokkodu,dty_birimno) as Birim
,dbo.fn_DepoIsmi(dty_depono) as DepoIsmi
,dbo.fn_DovizSembolu(dty_dovizno) as Doviz
,ISNULL(br_katsayi, 0) as StokBoxkatsayi
,ISNULL(br_agirlik, 0) as StokBoxAgirlik
,ISNULL(br_dara, 0) as StokBoxDara
,ISNULL(br_en, 0) as StokBoxEn
,ISNULL(br_boy, 0) as StokBoxBoy
,ISNULL(br_yukseklik, 0) as StokBoxYukseklik
,ISNULL(oyd_kapatfl,0) as SiparisKapat
 from REEL_OSR_YUKLEME_DETAY with(nolock)
INNER JOIN REEL_OSR_DETAY with(nolock) on dty_guid = oyd_osrdtyguid
INNER JOIN REEL_OSR_EVRAK with(nolock) on osr_guid = dty_osrguid
LEFT JOIN  LANVEVIK_BIRIMLERI with(nolock) on br_stokkodu = oyd_stokkodu and br_birimno = 6
where oyd_yuklemeguid = @YuklemeGuid order by oyd_satirno";
                        cmd.Parameters.Clear();
                        // The lines are linked to the header through its guid, not through the
                        // series and sequence number.
                        cmd.Parameters.AddWithValue("@YuklemeGuid", REEL_OSR_YUKLEME_EVRAK.oy_guid);

                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);

                        // Each detail row becomes one REEL_OSR_YUKLEME_SATIR, in the order the
                        // query returned.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // TeslimMiktari is the delivered quantity minus this line's quantity:
                            // 100 delivered and 30 here gives 70. SiparisKapat adds 1 to the close
                            // flag before casting, so a flag of 0, including NULL through ISNULL,
                            // becomes 1, and 1 becomes 2.
                            REEL_OSR_YUKLEME.Detay.Add(new REEL_OSR_YUKLEME_SATIR
                            {
                                YuklemeSatirID = dt.Rows[i]["oyd_guid"].getguid()
                                ,
                                OSRGuid = dt.Rows[i]["dty_osrguid"].getguid()
                                ,
                                OSRDetayID = dt.Rows[i]["oyd_osrdtyguid"].getguid()
                                ,
                                StokKodu = dt.Rows[i]["oyd_stokkodu"].getstring()
                                ,
                                StokIsmi = dt.Rows[i]["StokIsmi"].getstring()
                                ,
                                ProformaNo = dt.Rows[i]["osr_belgeno"].getstring()
                                ,
                                ProformaMiktar = dt.Rows[i]["dty_miktar"].getdeci()
                                ,
                                TeslimMiktari = dt.Rows[i]["dty_teslimmiktari"].getdeci() - dt.Rows[i]["oyd_miktar"].getdeci()
                                ,
                                Miktar = dt.Rows[i]["oyd_miktar"].getdeci()
                                ,
                                ProformaID = dt.Rows[i]["oyd_proformaguid"].getguid()
                                ,
                                BirimFiyat = dt.Rows[i]["oyd_birimfiyat"].getdeci()
                                ,
                                DepoNo = dt.Rows[i]["oyd_depono"].Tamsayi()
                                ,
                                DepoIsmi = dt.Rows[i]["DepoIsmi"].getstring()
                                ,
                                FaturaNo = dt.Rows[i]["oyd_faturano"].getstring()
                                ,
                                StokBoxAgirlik = dt.Rows[i]["StokBoxAgirlik"].getdeci()
                                ,
                                StokBoxBoy = dt.Rows[i]["StokBoxBoy"].getdeci()
                                ,
                                StokBoxDara = dt.Rows[i]["StokBoxDara"].getdeci()
                                ,
                                StokBoxEn = dt.Rows[i]["StokBoxEn"].getdeci()
                                ,
                                StokBoxkatsayi = dt.Rows[i]["StokBoxkatsayi"].getdeci()
                                ,
                                StokBoxYukseklik = dt.Rows[i]["StokBoxYukseklik"].getdeci()
                                ,
                                Birim = dt.Rows[i]["Birim"].getstring()
                                ,
                                Doviz = dt.Rows[i]["Doviz"].getstring()
                                ,
                                SiparisKapat = (ENUM.EvetHayir)(dt.Rows[i]["SiparisKapat"].Tamsayi() + 1)
                            });
                        }


                        // Transport details and containers are read only for documents whose type
                        // is not 0.
                        if (tip == 0)
                        {
                            //Tip 0 İse Proformaya Bağlı
                        }
                        else
                        {
                            // The requested mode already matched the stored one above, so it
                            // selects the right table. A mode that is neither Kara nor Deniz goes
                            // straight to the container query.
                            if (tasimaSekli == ENUM.TasimaSekli.Kara)
                            {
                                // The land record is found through the header guid in
                                // yk_yuklemeevrakguid.
                                cmd.CommandText = "select * from REEL_OSR_YUKLEME_KARA with(nolock) where yk_yuklemeevrakguid=@evrakGuid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@evrakGuid", REEL_OSR_YUKLEME_EVRAK.oy_guid);

                                // A type 1 land document without its land row is a failure, even
                                // though the header and lines have already loaded.
                                if (REEL_OSR_YUKLEME_KARA.ReadData(cmd))
                                {
                                    // The land fields are converted with getstring before they are
                                    // set on Evrak.
                                    REEL_OSR_YUKLEME.Evrak.UlkeKodu = REEL_OSR_YUKLEME_KARA.yk_cikisulkekodu.getstring();
                                    REEL_OSR_YUKLEME.Evrak.PostaKodu = REEL_OSR_YUKLEME_KARA.yk_postakodu.getstring();
                                    REEL_OSR_YUKLEME.Evrak.AracPlaka = REEL_OSR_YUKLEME_KARA.yk_aracplaka.getstring();
                                    REEL_OSR_YUKLEME.Evrak.GumrukKodu = REEL_OSR_YUKLEME_KARA.yk_gumrukkodu.getstring();
                                }
                                else
                                {
                                    ret.Basarili = false;
                                    ret.Sonuc = "Kara Yükleme Bilgisi Okunamadı!";
                                    return ret;
                                }
                            }
                            else if (tasimaSekli == ENUM.TasimaSekli.Deniz)
                            {
                                // The sea record is found through the header guid in
                                // yd_yuklemeevrakguid.
                                cmd.CommandText = "select * from REEL_OSR_YUKLEME_DENIZ with(nolock) where yd_yuklemeevrakguid=@evrakGuid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@evrakGuid", REEL_OSR_YUKLEME_EVRAK.oy_guid);

                                // As with land, a missing sea row ends the call with Basarili
                                // false and a message.
                                if (REEL_OSR_YUKLEME_DENIZ.ReadData(cmd))
                                {
                                    // The ship name goes through getstring; the port ids, dates,
                                    // line name, CBM and summary declaration values are copied as
                                    // read.
                                    REEL_OSR_YUKLEME.Evrak.GemiAdi = REEL_OSR_YUKLEME_DENIZ.yd_gemiadi.getstring();
                                    REEL_OSR_YUKLEME.Evrak.YuklemeLimaniID = REEL_OSR_YUKLEME_DENIZ.yd_yuklemelimaniID;
                                    REEL_OSR_YUKLEME.Evrak.VarisLimaniID = REEL_OSR_YUKLEME_DENIZ.yd_varislimaniID;
                                    REEL_OSR_YUKLEME.Evrak.VarisTarihi = REEL_OSR_YUKLEME_DENIZ.yd_kesinvaristarihi;
                                    REEL_OSR_YUKLEME.Evrak.HatAdi = REEL_OSR_YUKLEME_DENIZ.yd_hatadi;
                                    REEL_OSR_YUKLEME.Evrak.CBM = REEL_OSR_YUKLEME_DENIZ.yd_cbm;
                                    REEL_OSR_YUKLEME.Evrak.OzetBeyanTarihi = REEL_OSR_YUKLEME_DENIZ.yd_ozetbeyantarihi;
                                    REEL_OSR_YUKLEME.Evrak.OzetBeyanNo = REEL_OSR_YUKLEME_DENIZ.yd_ozetbeyanno;
                                }
                                else
                                {
                                    ret.Basarili = false;
                                    ret.Sonuc = "Deniz Yükleme Bilgisi Okunamadı!";
                                    return ret;
                                }
                            }

                            // The containers are read in oyk_satirno order. The query also returns
                            // a computed currency symbol column named Dovizno.
                            cmd.CommandText = @"select *,dbo.fn_DovizSembolu(oyk_dovizno) as Dovizno from REEL_OSR_YUKLEME_KONTEYNER with(nolock) where oyk_yuklemeguid=@YuklemeGuid order by oyk_satirno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@YuklemeGuid", REEL_OSR_YUKLEME_EVRAK.oy_guid);

                            SqlDataAdapter da2 = new SqlDataAdapter(cmd);
                            DataTable dt2 = new DataTable();
                            // dt2 is fully filled before the loop, so the shared cmd can be given
                            // new text inside the loop without losing container rows.
                            da2.Fill(dt2);
                            // Konteyner is created even when no rows exist, so the JSON then holds
                            // an empty list.
                            REEL_OSR_YUKLEME.Konteyner = new List<REEL_OSR_YUKLEME_KONTEYNER>();
                            for (int i = 0; i < dt2.Rows.Count; i++)
                            {
                                REEL_OSR_YUKLEME_KONTEYNER REEL_OSR_YUKLEME_KONTEYNER = new REEL_OSR_YUKLEME_KONTEYNER();
                                // The container guid is kept here and is also used below to fetch
                                // that container's stock split.
                                REEL_OSR_YUKLEME_KONTEYNER.YuklemeKonteynerID = dt2.Rows[i]["oyk_guid"].getguid();
                                // Casting an integer to the enum accepts any value, including ones
                                // with no named KonteynerEbatlari member.
                                REEL_OSR_YUKLEME_KONTEYNER.Ebat = (ENUM.KonteynerEbatlari)dt2.Rows[i]["oyk_konteynerebati"].Tamsayi();
                                REEL_OSR_YUKLEME_KONTEYNER.KonteynerNo = dt2.Rows[i]["oyk_konteynerno"].getstring();
                                REEL_OSR_YUKLEME_KONTEYNER.KonsimentoNo = dt2.Rows[i]["oyk_konsimentono"].getstring();
                                REEL_OSR_YUKLEME_KONTEYNER.BirimFiyat = dt2.Rows[i]["oyk_birimfiyat"].getdeci();
                                REEL_OSR_YUKLEME_KONTEYNER.Doviz = dt2.Rows[i]["oyk_dovizno"].getstring();

                                REEL_OSR_YUKLEME_KONTEYNER.StokDagilimi = new List<REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI>();

                                // One extra query runs for each container. The table's own oyd_
                                // prefix columns are filtered by the container guid in
                                // oyd_oykguid.
                                cmd.CommandText = "select *,dbo.fn_StokIsmi(oyd_stokkodu)  as StokIsmi from REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI with(nolock) where oyd_oykguid=@oyd_oykguid order by oyd_satirno";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@oyd_oykguid", dt2.Rows[i]["oyk_guid"].getguid());

                                // The adapter is rebuilt over the changed command so that dt3 is
                                // filled with this container's split rows.
                                da2 = new SqlDataAdapter(cmd);
                                DataTable dt3 = new DataTable();
                                da2.Fill(dt3);
                                for (int j = 0; j < dt3.Rows.Count; j++)
                                {
                                    // Each split row keeps its guid, stock code, stock name and
                                    // quantity.
                                    REEL_OSR_YUKLEME_KONTEYNER.StokDagilimi.Add(new REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI
                                    {
                                        KayitID = dt3.Rows[j]["oyd_guid"].getguid(),
                                        StokKodu = dt3.Rows[j]["oyd_stokkodu"].getstring(),
                                        StokIsmi = dt3.Rows[j]["StokIsmi"].getstring(),
                                        Miktar = dt3.Rows[j]["oyd_miktar"].getdeci()
                                    });
                                }

                                // The container is added to the list only after its StokDagilimi
                                // list is complete.
                                REEL_OSR_YUKLEME.Konteyner.Add(REEL_OSR_YUKLEME_KONTEYNER);
                            }
                        }


                    }
                    else
                    {
                        // Because no header matched, the result object is dropped and its JSON
                        // form is what ends up in Sonuc.
                        REEL_OSR_YUKLEME = null;
                    }
                }
                // This line is reached both when a document was loaded and when none matched, so
                // Basarili alone does not show that a document exists.
                ret.Basarili = true;
                // The whole nested object is serialized: header, lines, and for type 1 the
                // containers with their stock splits.
                ret.Sonuc = REEL_OSR_YUKLEME.tojson();
            }
            catch (Exception e)
            {
                // Any exception from any of the queries lands here, and whatever was loaded so far
                // is discarded.
                ret.Basarili = false;
                ret.Sonuc = e.ToString();
            }

            return ret;
        }
    }
}
