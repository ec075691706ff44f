/*
 * Builds the data for an income-statement style report over a date range. Depending on a session
 * flag, it either queries the ERP database directly or forwards the call to a remote API. The
 * local path runs several stored procedures and a chart-of-accounts query on one connection and
 * turns their rows into typed lists. For each template it then loads account details through
 * mdl_72_gelirtablosusablon and computes rows with Hesapla or AnaHesap. All results are packed
 * into one DefaultReturn, and failures come back as Basarili false with the exception text in
 * Sonuc.
 */
using Newtonsoft.Json;
using ZallaNix.MuhasebeYonetimi.Kartlar;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.MuhasebeYonetimi.Raporlar
{
    public partial class mdl_73_gelirtablosu : BaseModel
    {
        /// <summary>
        /// Static, so every instance and thread shares one value. Each ListeleLokal call overwrites
        /// it with the month of its end date: an end date in June stores 6.
        /// </summary>
        static int cariay;
        public mdl_73_gelirtablosu(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Entry point that picks local or remote execution. Both paths return a DefaultReturn, so
        /// callers handle either result the same way.
        /// </summary>
        public DefaultReturn Listele(List<SABLON> dssablon, DateTime ilktarih, DateTime sontarih)
        {
            DefaultReturn dr = new DefaultReturn();
            // When the flag is false, the API gets three strings: the templates as JSON and both
            // dates through DateTime.ToString(), which formats them with the current culture.
            if (o.session.localdencalis.getbool())
                dr = ListeleLokal(dssablon, ilktarih, sontarih);
            else
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_73/Listele", new List<string> { dssablon.tojson(), ilktarih.ToString(), sontarih.ToString() }, session, GetType().Name);
            return dr;
        }


        /// <summary>
        /// The order of steps matters. Every query runs first, and only then does the template loop
        /// use fisler. The first failing template returns its own DefaultReturn at once, and
        /// nothing else is sent back.
        /// </summary>
        public DefaultReturn ListeleLokal(List<SABLON> dssablon, DateTime ilktarih, DateTime sontarih)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // The connection string opens the server, and ChangeDatabase then switches to
                    // the session's ERP database, so every later command runs there.
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    // A timeout of 0 makes ADO.NET wait indefinitely, so long-running report
                    // procedures are never cut off.
                    cmd.CommandTimeout = 0;

                    // One template loader is created here and reused for every template in the
                    // loop below.
                    mdl_72_gelirtablosusablon hesap = new mdl_72_gelirtablosusablon(o, session);


                    cariay = sontarih.Month;

                    // Returns the voucher rows for the range. These rows are both the input to
                    // Hesapla and AnaHesap and the second element of the result.
                    cmd.CommandText = "exec reelsp_73_getall @ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilktarih", ilktarih);
                    cmd.Parameters.AddWithValue("@sontarih", sontarih);

                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);

                    // The table goes through a JSON round trip, so column names must match
                    // MUHASEBE_FISLERI property names or those values are silently left at their
                    // defaults.
                    List<MUHASEBE_FISLERI> fisler = JsonConvert.DeserializeObject<List<MUHASEBE_FISLERI>>(dt.tojson());

                    //hesap plani
                    cmd.CommandText = "select muh_hesap_kod, muh_hesap_isim1 from MUHASEBE_HESAP_PLANI with(nolock)";
                    dt = new DataTable();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    List<HESAP_PLANI> hesapplan = JsonConvert.DeserializeObject<List<HESAP_PLANI>>(dt.tojson());



                    // The command object is reused, so its parameters are cleared and added again
                    // before each call that needs them.
                    cmd.CommandText = "exec reelsp_73_gethamdata @ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilktarih", ilktarih);
                    cmd.Parameters.AddWithValue("@sontarih", sontarih);
                    dt = new DataTable();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    List<MUHASEBE_FISLERI> hamfisler = JsonConvert.DeserializeObject<List<MUHASEBE_FISLERI>>(dt.tojson());


                    // The fiscal year is taken only from the end date, so a range spanning two
                    // years uses the later year.
                    cmd.CommandText = "exec reelsp_73_HesaplananKdv @userid,@maliyil";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@maliyil", sontarih.Year);

                    dt = new DataTable();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(dt);

                    List<ARATABLO> aratablo = new List<ARATABLO>();
                    // Each result row becomes one ARATABLO with twelve monthly amounts read from
                    // the columns ocak through aralik. The row is marked non-cumulative.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ARATABLO ara = new ARATABLO();
                        ara.kumulatif = false;
                        ara.hesapkodu = dt.Rows[i]["hesapkodu"].getstring();
                        ara.hesapismi = dt.Rows[i]["hesapadi"].getstring();

                        ara.ocakmeblag0 = dt.Rows[i]["ocak"].getdeci();
                        ara.subatmeblag0 = dt.Rows[i]["subat"].getdeci();
                        ara.martmeblag0 = dt.Rows[i]["mart"].getdeci();
                        ara.nisanmeblag0 = dt.Rows[i]["nisan"].getdeci();
                        ara.mayismeblag0 = dt.Rows[i]["mayis"].getdeci();
                        ara.haziranmeblag0 = dt.Rows[i]["haziran"].getdeci();
                        ara.temmuzmeblag0 = dt.Rows[i]["temmuz"].getdeci();
                        ara.agustosmeblag0 = dt.Rows[i]["agustos"].getdeci();
                        ara.eylulmeblag0 = dt.Rows[i]["eylul"].getdeci();
                        ara.ekimmeblag0 = dt.Rows[i]["ekim"].getdeci();
                        ara.kasimmeblag0 = dt.Rows[i]["kasim"].getdeci();
                        ara.aralikmeblag0 = dt.Rows[i]["aralik"].getdeci();

                        aratablo.Add(ara);
                    }

                    //ticari satislar



                    List<TicariSatislar> ticarisatislar = new List<TicariSatislar>();

                    // This procedure must return at least two result sets. Hence Fill goes into a
                    // DataSet and not a DataTable.
                    cmd.CommandText = "exec reelsp_73_TicariSatislar @userid,@ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@ilktarih", ilktarih);
                    cmd.Parameters.AddWithValue("@sontarih", sontarih);

                    DataSet ds = new DataSet();

                    da = new SqlDataAdapter(cmd);
                    // If the second result set is missing, reading Tables[1] below throws. The
                    // catch turns that into Basarili false.
                    da.Fill(ds);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        TicariSatislar ticari = new TicariSatislar();

                        // The "ay" column becomes donem, the period of each sales row.
                        ticari.donem = ds.Tables[0].Rows[i]["ay"].Tamsayi();
                        ticari.toplamsatis = ds.Tables[0].Rows[i]["toplamsatis"].getdeci();
                        ticari.toplamiskonto = ds.Tables[0].Rows[i]["toplamiskonto"].getdeci();
                        ticari.otv = ds.Tables[0].Rows[i]["otv"].getdeci();
                        ticari.netsatis = ds.Tables[0].Rows[i]["netsatis"].getdeci();

                        ticarisatislar.Add(ticari);
                    }



                    // MUHASEBE_FISLERI is reused here as a plain container. Only donem, the
                    // account code and fis_meblag0 (filled from the "borc" column) are set, and
                    // every other field keeps its default.
                    List<MUHASEBE_FISLERI> fisborclari = new List<MUHASEBE_FISLERI>();
                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                    {
                        MUHASEBE_FISLERI f = new MUHASEBE_FISLERI();
                        f.donem = ds.Tables[1].Rows[i]["ay"].Tamsayi();
                        f.fis_hesap_kod = ds.Tables[1].Rows[i]["hesapkodu"].getstring();
                        f.fis_meblag0 = ds.Tables[1].Rows[i]["borc"].getdeci();

                        fisborclari.Add(f);

                    }



                    List<GELIRTABLOSU> hesaplar = new List<GELIRTABLOSU>();

                    // Templates are handled in input order, and each adds one GELIRTABLOSU to
                    // hesaplar. An empty list yields an empty first element.
                    foreach (SABLON t in dssablon)
                    {
                        // dr is overwritten on each pass. A failed lookup is returned as is,
                        // carrying the loader's own message.
                        dr = hesap.Getir(t.sablonadi);
                        if (!dr.Basarili)
                        {
                            return dr;
                        }

                        SABLONLAR bilgi = new SABLONLAR();
                        bilgi.sablonadi = t.sablonadi;
                        bilgi.baslik = t.baslik;
                        bilgi.kumulatif = t.kumulatif;
                        bilgi.sheetname = t.sheetname;
                        bilgi.dovizno = t.dovizno;
                        bilgi.hesapTipi = t.hesapTipi;
                        bilgi.karzarartablosu = t.karzarartablosu;
                        bilgi.beyannameyazdir = t.beyannameyazdir;
                        bilgi.favokyazdir = t.favokyazdir;
                        bilgi.referanskdvtablosuyazdir = t.referanskdvtablosuyazdir;
                        bilgi.kurfarktablosuyazdir = t.kurfarktablosuyazdir;
                        bilgi.bakiyeolanigoster = t.bakiyeolanigoster;
                        bilgi.yuzdelerigoster = t.yuzdelerigoster;
                        bilgi.ayliktoplamgoster = t.ayliktoplamgoster;
                        // The account details come from Getir's Sonuc. baslangickolonu and
                        // baslangicsatiri are not placed on bilgi; they are copied straight to the
                        // output objects below.
                        bilgi.sablondetay = JsonConvert.DeserializeObject<List<mdl_72_gelirtablosusablon.HesapBilgileri>>(dr.Sonuc);

                        // Gelir templates go to Hesapla, which also receives the end date. Every
                        // other type goes to AnaHesap with only the template and vouchers. Both
                        // return ARATABLO rows as JSON in Sonuc.
                        if (t.hesapTipi == HesapTipi.Gelir)
                        {
                            dr = Hesapla(bilgi, fisler, sontarih);

                            if (!dr.Basarili)
                            {
                                return dr;
                            }

                            // Unlike the other branch, this one does not copy hesapTipi, so Gelir
                            // entries keep that property's default value.
                            GELIRTABLOSU bilancotablosu = new GELIRTABLOSU();
                            bilancotablosu.sablonadi = t.sablonadi;
                            bilancotablosu.baslik = t.baslik;
                            bilancotablosu.kumulatif = t.kumulatif;
                            bilancotablosu.ayliktoplamgoster = t.ayliktoplamgoster;
                            bilancotablosu.sheetname = t.sheetname;
                            bilancotablosu.dovizno = t.dovizno;
                            bilancotablosu.baslangickolonu = t.baslangickolonu;
                            bilancotablosu.baslangicsatiri = t.baslangicsatiri;
                            bilancotablosu.karzarartablosu = t.karzarartablosu;
                            bilancotablosu.beyannameyazdir = t.beyannameyazdir;
                            bilancotablosu.favokyazdir = t.favokyazdir;
                            bilancotablosu.referanskdvtablosuyazdir = t.referanskdvtablosuyazdir;
                            bilancotablosu.kurfarktablosuyazdir = t.kurfarktablosuyazdir;
                            bilancotablosu.bakiyeolanigoster = t.bakiyeolanigoster;
                            bilancotablosu.yuzdelerigoster = t.yuzdelerigoster;

                            bilancotablosu.data = JsonConvert.DeserializeObject<List<ARATABLO>>(dr.Sonuc);
                            hesaplar.Add(bilancotablosu);
                        }
                        else
                        {
                            dr = AnaHesap(bilgi, fisler);

                            if (!dr.Basarili)
                            {
                                return dr;
                            }

                            GELIRTABLOSU anatablo = new GELIRTABLOSU();
                            anatablo.sablonadi = t.sablonadi;
                            anatablo.baslik = t.baslik;
                            anatablo.kumulatif = t.kumulatif;
                            anatablo.ayliktoplamgoster = t.ayliktoplamgoster;
                            anatablo.sheetname = t.sheetname;
                            anatablo.dovizno = t.dovizno;
                            anatablo.hesapTipi = t.hesapTipi;
                            anatablo.baslangickolonu = t.baslangickolonu;
                            anatablo.baslangicsatiri = t.baslangicsatiri;
                            anatablo.karzarartablosu = t.karzarartablosu;
                            anatablo.beyannameyazdir = t.beyannameyazdir;
                            anatablo.favokyazdir = t.favokyazdir;
                            anatablo.referanskdvtablosuyazdir = t.referanskdvtablosuyazdir;
                            anatablo.kurfarktablosuyazdir = t.kurfarktablosuyazdir;
                            anatablo.bakiyeolanigoster = t.bakiyeolanigoster;
                            anatablo.yuzdelerigoster = t.yuzdelerigoster;

                            anatablo.data = JsonConvert.DeserializeObject<List<ARATABLO>>(dr.Sonuc);
                            hesaplar.Add(anatablo);
                        }
                    }

                    // dr still holds the last template's result. It is explicitly marked
                    // successful and its Sonuc is replaced, so none of the per-template output
                    // leaks into the reply.
                    dr.Basarili = true;
                    // Callers read these by position: 0 template tables, 1 vouchers, 2 chart of
                    // accounts, 3 raw vouchers, 4 monthly VAT rows, 5 sales per month, 6 debits
                    // per account and month. Reordering breaks consumers.
                    List<string> liste = new List<string>();
                    liste.Add(hesaplar.tojson());
                    liste.Add(fisler.tojson());
                    liste.Add(hesapplan.tojson());
                    liste.Add(hamfisler.tojson());
                    liste.Add(aratablo.tojson());
                    liste.Add(ticarisatislar.tojson());
                    liste.Add(fisborclari.tojson());

                    // Each element is already a JSON string, so Sonuc is a JSON array of JSON
                    // strings and needs two decoding steps.
                    dr.Sonuc = liste.tojson();
                }
            }
            catch (Exception Ex)
            {

                dr.Basarili = false;
                // Ex.ToString() includes the exception type, message and stack trace, not just the
                // message.
                dr.Sonuc = Ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Runs a parameterless procedure and returns its rows as a KurumVergi list in JSON. Unlike
        /// Listele, it has no remote path and always queries the ERP database directly.
        /// </summary>
        public DefaultReturn KurumlarVergisi()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_73_KurumlarVergisi";
                    cmd.Parameters.Clear();
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);

                    // As with the other lists, result column names must match KurumVergi property
                    // names to be carried over.
                    List<KurumVergi> vergiler = JsonConvert.DeserializeObject<List<KurumVergi>>(dt.tojson());
                    dr.Basarili = true;
                    dr.Sonuc = vergiler.tojson();
                }
            }
            catch (Exception Ex)
            {

                // On failure the caller gets the full exception text and no partial list.
                dr.Basarili = false;
                dr.Sonuc = Ex.ToString();
            }

            return dr;
        }
    }
}
