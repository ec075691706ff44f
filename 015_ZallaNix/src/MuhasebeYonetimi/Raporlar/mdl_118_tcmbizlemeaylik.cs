/*
 * Builds report data from the ERP database for several report screens, each query having a public
 * dispatcher and a public Lokal method. A dispatcher checks the session's localdencalis flag: when
 * it is true, the Lokal method opens a connection, switches to the session's ERP database, runs
 * stored procedures and returns the rows as JSON in a DefaultReturn; otherwise the call goes to an
 * API path under session.apipath. The constructor loads current USD and EUR rates into static
 * fields, and the nested row classes read those fields to compute USD equivalents, so conversions
 * use the rates of whichever instance was constructed most recently. The Lokal methods do not
 * throw: on failure they set Basarili to false and put the error text in Sonuc.
 */
using Newtonsoft.Json;
using Reel.Core;
using Reel.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using RestSharp;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.CommonControls;
using WelmeVia;
using ReelClassLibrary;
using ZallaNix.OrtakTanimlar;

namespace ZallaNix.MuhasebeYonetimi.Raporlar
{
    using ReelOutSourceApp;
    using static TeldaRia.Tools;
using Tools = TeldaRia.Tools;

    public class mdl_118_tcmbizlemeaylik : BaseModel
    {
        /// <summary>
        /// Shared by all instances and by the nested row classes; each construction overwrites it,
        /// so every usdkarsiligi getter uses the rate loaded by the most recent constructor.
        /// </summary>
        public static decimal USDKUR;
        /// <summary>
        /// EUR counterpart of USDKUR; the nested classes use it as the numerator of the EUR-to-USD
        /// ratio EURKUR / USDKUR.
        /// </summary>
        public static decimal EURKUR;
        /// <summary>
        /// Loading the rates here means each new instance refreshes the shared static values that
        /// all other instances and row objects also read.
        /// </summary>
        public mdl_118_tcmbizlemeaylik(Oturum o, SessionUser session) : base(o, session)
        {
            KurBul();
        }
        /// <summary>
        /// Instance view of the shared static rate; the value it returns changes whenever any other
        /// instance is constructed.
        /// </summary>
        public decimal DOLAR
        {
            get
            {
                return USDKUR;
            }
        }

        public decimal EURO
        {
            get
            {
                return EURKUR;
            }
        }

        /// <summary>
        /// Sets both rates to 1 before querying. If the connection or a query throws, the exception
        /// is swallowed and the rates keep 1, so conversions pass amounts through unchanged. If
        /// only the second query fails, USD keeps its fetched value and EUR stays 1.
        /// </summary>
        private void KurBul()
        {
            USDKUR = 1;
            EURKUR = 1;
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // The connection string opens the server connection, and ChangeDatabase moves
                    // it to the session's ERP database, where the dbo functions and procedures
                    // below are called.
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    // A CommandTimeout of 0 lets the command run with no time limit.
                    cmd.CommandTimeout = 0;
                    // The second argument picks the rate: the result with 1 is stored as USDKUR
                    // and the result with 2, below, as EURKUR. Both use the server's current date.
                    cmd.CommandText = @"Select dbo.fn_KurBul(getdate(),1,1)";
                    cmd.Parameters.Clear();
                    USDKUR = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());

                    cmd.CommandText = @"Select dbo.fn_KurBul(getdate(),2,1)";
                    cmd.Parameters.Clear();
                    EURKUR = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Dispatcher: when localdencalis is true the query runs here; otherwise the remote
        /// endpoint is called with an empty argument list.
        /// </summary>
        public DefaultReturn Listele(DateTime ilktarih,DateTime sontarih)
        {
            DefaultReturn Donus = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                Donus = ListeleLokal(ilktarih,sontarih);
            else
                Donus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_118/Listele", new List<string>(),session, GetType().Name);
            return Donus;
        }
        /// <summary>
        /// Builds a VERIFORMU that holds both rates as of sontarih plus the detail rows from
        /// reelsp_118_listele, and returns it serialized to JSON in Sonuc.
        /// </summary>
        public DefaultReturn ListeleLokal(DateTime ilktarih,DateTime sontarih)
        {
            DefaultReturn Donus = new DefaultReturn();
            try
            {
                VERIFORMU formData = new VERIFORMU();
                formData.data = new List<SATIRDETAY>();
                

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    // Rates are taken at sontarih rather than today, unlike KurBul. Selecting top
                    // 1 from FIRMALAR yields exactly one row when that table has rows. If it is
                    // empty, Rows[0] throws and the catch returns Basarili false.
                    cmd.CommandText = @"select top 1 dbo.fn_KurBul(@tarih, 1, 1) as usd, dbo.fn_KurBul(@tarih, 2, 1) as euro from FIRMALAR with(nolock)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tarih", sontarih);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    // These rates go only into the returned payload; the static USDKUR and EURKUR
                    // used by the nested classes are not changed.
                    formData.eurokur = TeldaRia.Tools.getdeci(dt.Rows[0]["euro"]);
                    formData.usdkur = TeldaRia.Tools.getdeci(dt.Rows[0]["usd"]);

                    // The same command object is reused, so its parameters are cleared before the
                    // new ones are bound.
                    cmd.CommandText = @"exec reelsp_118_listele @userid,@ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid",o.session.userid);
                    cmd.Parameters.AddWithValue("@ilktarih",ilktarih);
                    cmd.Parameters.AddWithValue("@sontarih",sontarih);
                    adp = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    adp.Fill(dt);

                    // The DataTable is turned into JSON and read back as SATIRDETAY objects, so
                    // the procedure's columns fill the properties with matching names.
                    formData.data = JsonConvert.DeserializeObject<List<SATIRDETAY>>(TeldaRia.Tools.tojson(dt));
                }
                Donus.Basarili = true;
                // Basarili becomes true only after the connection block finishes; any exception
                // above skips this and ends in the catch instead.
                Donus.Sonuc = TeldaRia.Tools.tojson(formData);
            }
            catch (Exception ex)
            {
                Donus.Basarili = false;
                // The full exception text, including the stack trace, goes back in Sonuc.
                Donus.Sonuc = ex.ToString();
            }
            return Donus;
        }

        /// <summary>
        /// Dispatcher for the received-cheques query; it branches on the same local flag as
        /// Listele.
        /// </summary>
        public DefaultReturn AlinanCekler()
        {
            DefaultReturn Donus = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                Donus = AlinanCeklerLokal();
            else
                Donus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_118/tcmbizlemeaylik", new List<string>(),session, GetType().Name);
            return Donus;
        }
        /// <summary>
        /// Runs reelsp_68_AlinanCekler for the session user and returns the whole DataSet as JSON.
        /// GetDataSet reports its own failure through succeed and errormessage, which are passed
        /// back without an exception; any other exception is caught below.
        /// </summary>
        public DefaultReturn AlinanCeklerLokal()
        {
            DefaultReturn Donus = new DefaultReturn();
            try
            {
                

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_68_AlinanCekler @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid",o.session.userid);

                    DATASETDONUS ds = TeldaRia.Tools.GetDataSet(cmd);
                    if (!ds.succeed)
                    {
                        Donus.Basarili = false;
                        Donus.Sonuc = ds.errormessage;
                        // Returning inside the using block still disposes the connection.
                        return Donus;
                    }
                    Donus.Basarili = true;
                    Donus.Sonuc = TeldaRia.Tools.tojson(ds.dataSet);
                }
                
            }
            catch (Exception ex)
            {
                Donus.Basarili = false;
                Donus.Sonuc = ex.ToString();
            }
            return Donus;
        }

        /// <summary>
        /// Dispatcher for the loans query; the date is passed on only on the local path.
        /// </summary>
        public DefaultReturn Krediler(DateTime tarih)
        {
            DefaultReturn Donus = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                Donus = KredilerLokal(tarih);
            else
                Donus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_118/Krediler", new List<string>(),session, GetType().Name);
            return Donus;
        }
        /// <summary>
        /// Runs reelsp_118_Krediler for a single date. Unlike the other local queries here, it
        /// binds no user id, so the result does not depend on the session user.
        /// </summary>
        public DefaultReturn KredilerLokal(DateTime tarih)
        {
            DefaultReturn Donus = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_118_Krediler @tarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tarih",tarih);

                    DATASETDONUS ds = TeldaRia.Tools.GetDataSet(cmd);
                    if (!ds.succeed)
                    {
                        Donus.Basarili = false;
                        Donus.Sonuc = ds.errormessage;
                        return Donus;
                    }
                    Donus.Basarili = true;
                    Donus.Sonuc = TeldaRia.Tools.tojson(ds.dataSet);
                }
            }
            catch (Exception ex)
            {
                Donus.Basarili = false;
                Donus.Sonuc = ex.ToString();
            }
            return Donus;
        }

        /// <summary>
        /// Dispatcher for the receivables query; it takes no arguments.
        /// </summary>
        public DefaultReturn Alacaklar()
        {
            DefaultReturn Donus = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                Donus = AlacaklarLokal();
            else
                Donus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_118/Alacaklar", new List<string>(),session, GetType().Name);
            return Donus;
        }
        /// <summary>
        /// Runs reelsp_118_Alacaklar for the session user and returns every table of the DataSet as
        /// JSON. An errormessage from GetDataSet returns early with Basarili false.
        /// </summary>
        public DefaultReturn AlacaklarLokal()
        {
            DefaultReturn Donus = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = @"exec reelsp_118_Alacaklar @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid",o.session.userid);
                    DATASETDONUS ds = TeldaRia.Tools.GetDataSet(cmd);
                    if (!ds.succeed)
                    {
                        Donus.Basarili = false;
                        Donus.Sonuc = ds.errormessage;
                        return Donus;
                    }
                    Donus.Sonuc = TeldaRia.Tools.tojson(ds.dataSet);
                    Donus.Basarili = true;
                }


                
            }
            catch (Exception ex)
            {
                Donus.Basarili = false;
                Donus.Sonuc = ex.ToString();
            }
            return Donus;
        }
        public DefaultReturn Borclar()
        {
            DefaultReturn Donus = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                Donus = BorclarLokal();
            else
                Donus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_118/Borclar", new List<string>(),session, GetType().Name);
            return Donus;
        }
        /// <summary>
        /// Runs reelsp_68_Borclar for the session user. Failures take the same two paths as the
        /// other local queries: a GetDataSet error message, or a caught exception's text.
        /// </summary>
        public DefaultReturn BorclarLokal()
        {
            DefaultReturn Donus = new DefaultReturn();
            try
            {
                

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = @"exec reelsp_68_Borclar @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid",o.session.userid);
                    DATASETDONUS ds = TeldaRia.Tools.GetDataSet(cmd);
                    if (!ds.succeed)
                    {
                        Donus.Basarili = false;
                        Donus.Sonuc = ds.errormessage;
                        return Donus;
                    }
                    Donus.Basarili = true;
                    Donus.Sonuc = TeldaRia.Tools.tojson(ds.dataSet);
                }
                
            }
            catch (Exception ex)
            {
                Donus.Basarili = false;
                Donus.Sonuc = ex.ToString();
            }
            return Donus;
        }

        /// <summary>
        /// Dispatcher for the issued-cheques query; tarih only bounds the local query.
        /// </summary>
        public DefaultReturn VerilenCekler(DateTime tarih)
        {
            DefaultReturn Donus = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                Donus = VerilenCeklerLokal(tarih);
            else
                Donus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_118/VerilenCekler", new List<string>(),session, GetType().Name);
            return Donus;
        }
        /// <summary>
        /// Returns issued cheques up to tarih as DataSet JSON from reelsp_118_VerilenCekler.
        /// </summary>
        public DefaultReturn VerilenCeklerLokal(DateTime tarih)
        {
            DefaultReturn Donus = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_118_VerilenCekler @ilktarih, @sontarih";
                    cmd.Parameters.Clear();
                    // The lower bound is a fixed constant, so the range always starts on the same
                    // day and only its end follows tarih.
                    cmd.Parameters.AddWithValue("@ilktarih",new DateTime(2010,1,1));
                    cmd.Parameters.AddWithValue("sontarih",tarih);
                    DATASETDONUS ds = TeldaRia.Tools.GetDataSet(cmd);
                    if (!ds.succeed)
                    {
                        Donus.Basarili = false;
                        Donus.Sonuc = ds.errormessage;
                        return Donus;
                    }
                    Donus.Basarili = true;
                    Donus.Sonuc = TeldaRia.Tools.tojson(ds.dataSet);
                }


                
            }
            catch (Exception ex)
            {
                Donus.Basarili = false;
                Donus.Sonuc = ex.ToString();
            }
            return Donus;
        }

        /// <summary>
        /// Payload of ListeleLokal: the rates at the end date and the detail rows. data starts as
        /// an empty list, so an instance that was never filled serializes with an empty array
        /// rather than null.
        /// </summary>
        public class VERIFORMU
        {
            public decimal usdkur { get; set; }
            public decimal eurokur { get; set; }

            public List<SATIRDETAY> data { get; set; } = new List<SATIRDETAY>();
        }

        /// <summary>
        /// Row shape with original and TL amounts per account and currency. DisplayName supplies
        /// the column captions, and the N2 format shows amounts with thousands separators and two
        /// decimals.
        /// </summary>
        public class SATIROZET
        {
            [DisplayName("Ana Hesap")]
            public string anahesap { get; set; }


            [DisplayName("Hesap İsmi")]
            public string hesapismi { get; set; }


            [DisplayName("Orj. Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal orjtutar { get; set; }


            [DisplayName("TL Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal tltutar { get; set; }


            /// <summary>
            /// Order -1 gives this member a lower Display order than any other member of the class,
            /// none of which set one.
            /// </summary>
            [DisplayName("Döviz No")]
            [Display(Order = -1)]
            public int dovizno { get; set; }


            [DisplayName("Döviz")]
            public string doviz { get; set; }
        }
        /// <summary>
        /// Target type for reelsp_118_listele rows; its property names must match the procedure's
        /// column names for the JSON round trip to fill them.
        /// </summary>
        public class SATIRDETAY
        {
            [DisplayName("Sıra No")]
            [Display(Order = -1)]
            public int sirano { get; set; }


            [DisplayName("Ana Hesap")]
            public string anahesap { get; set; }


            [DisplayName("Hesap İsmi")]
            public string hesapismi { get; set; }

            [DisplayName("Hesap Kodu")]
            public string hesapkodu { get; set; }

            [DisplayName("Alt Hesap Kodu")]
            public string althesap { get; set; }


            [DisplayName("Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal orjtutar { get; set; }


            [DisplayName("Döviz No")]
            [Display(Order = -1)]
            public int dovizno { get; set; }


            [DisplayName("Döviz")]
            public string doviz { get; set; }


            /// <summary>
            /// dd.MM.yyyy shows the last movement date as day, month and four-digit year.
            /// </summary>
            [DisplayName("Son Hareket Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime sonhareket { get; set; }
        }
        public class ALINANCEKLER
        {
            public string evrakno { get; set; }
            public DateTime alistarihi { get; set; }
            public string carikod { get; set; }
            public string cariunvan { get; set; }
            public string borclu { get; set; }
            public string banka { get; set; }
            public string sube { get; set; }
            public string hesapno { get; set; }
            public string cekno { get; set; }
            public DateTime vade { get; set; }
            public decimal tutar { get; set; }
            public int dovizno { get; set; }
            /// <summary>
            /// Converts tutar to USD with the shared static rates: dovizno 1 is taken as USD
            /// already, 2 is scaled by EURKUR / USDKUR, and any other value is divided by USDKUR.
            /// With USDKUR 32 and EURKUR 35, a tutar of 1000 with dovizno 2 gives 1000 * 35 / 32 =
            /// 1093.75, and 3200 with dovizno 0 gives 100.
            /// </summary>
            public decimal usdkarsiligi
            {
                get
                {
                    decimal sonuc = 0;
                    switch(dovizno)
                    {
                        case 1:
                            sonuc = tutar;
                            break;
                        case 2:
                            sonuc = tutar * (EURKUR / USDKUR);
                            break;
                        default:
                            sonuc = tutar / USDKUR;
                            break;
                    }
                    return sonuc;
                }
            }
        }

        public class PROJEODEMELERI
        {
            public string tip { get; set; }
            public DateTime vade { get; set; }
            public decimal tutar { get; set; }
            public int dovizno { get; set; }
            public string bankaismi { get; set; }
            public string projekodu { get; set; }
            public string kredicekno { get; set; }
            public string stokcariunvan { get; set; }
            /// <summary>
            /// Same conversion as ALINANCEKLER.usdkarsiligi, applied to this row's tutar with the
            /// shared static rates.
            /// </summary>
            public decimal usdkarsiligi
            {
                get
                {
                    decimal sonuc = 0;
                    switch (dovizno)
                    {
                        case 1:
                            sonuc = tutar;
                            break;
                        case 2:
                            sonuc = tutar * (EURKUR / USDKUR);
                            break;
                        default:
                            sonuc = tutar / USDKUR;
                            break;
                    }
                    return sonuc;
                }
            }
        }

        /// <summary>
        /// Row shape for issued cheques; it has no USD conversion, unlike the classes around it.
        /// </summary>
        public class VERILENCEKLER
        {
            public DateTime chavade { get; set; }
            public decimal tutar { get; set; }
            public int dovizno { get; set; }
            public string cekno { get; set; }
            public string cariunvan { get; set; }
            public string bankaismi { get; set; }
        }

        /// <summary>
        /// Row shape for loans; like VERILENCEKLER, it has no computed USD amount.
        /// </summary>
        public class KREDILER
        {
            public DateTime vade { get; set; }
            public decimal tutar { get; set; }
            public int dovizno { get; set; }
            public string bankaismi { get; set; }
            public string projekodu { get; set; }
            public string cekno { get; set; }
            public string cariunvan { get; set; }
        }

        public class ALACAKLAR
        {
            public string firma { get; set; }
            public Guid cha_Guid { get; set; }
            public string cha_kod { get; set; }
            public string cariunvan { get; set; }
            public int cha_tip { get; set; }
            public int cha_evrak_tip { get; set; }
            public string evrakseri { get; set; }
            public int evraksira { get; set; }
            public string belgeno { get; set; }
            public DateTime faturatarihi { get; set; }
            public decimal faturatutari { get; set; }
            public decimal kapanantutar { get; set; }
            public DateTime vade { get; set; }
            public DateTime odemevadesi { get; set; }
            public int dovizno { get; set; }
            public string doviz { get; set; }

            /// <summary>
            /// Open amount: faturatutari minus kapanantutar, negated when cha_tip is 1. For
            /// example, 500 invoiced with 200 closed gives 300, or -300 for a cha_tip 1 row.
            /// </summary>
            public decimal tutar
            {
                get
                {
                    decimal sonuc = 0;
                    sonuc = faturatutari - kapanantutar;
                    if (cha_tip == 1)
                        sonuc = -1 * sonuc;
                    return sonuc;
                }
            }
            /// <summary>
            /// Converts the signed tutar, so cha_tip 1 rows give negative USD values and offset
            /// cha_tip 0 rows when summed.
            /// </summary>
            public decimal usdkarsiligi
            {
                get
                {
                    decimal sonuc = 0;
                    switch (dovizno)
                    {
                        case 1:
                            sonuc = tutar;
                            break;
                        case 2:
                            sonuc = tutar * (EURKUR / USDKUR);
                            break;
                        default:
                            sonuc = tutar / USDKUR;
                            break;
                    }
                    return sonuc;
                }
            }

            /// <summary>
            /// Like usdkarsiligi, but only cha_tip 0 rows count; every other cha_tip yields 0, so a
            /// sum of this column covers cha_tip 0 rows alone.
            /// </summary>
            public decimal usdtahsilkarsiligi
            {
                get
                {
                    decimal sonuc = 0;
                    switch (dovizno)
                    {
                        case 1:
                            sonuc = cha_tip == 0 ? tutar : 0;
                            break;
                        case 2:
                            sonuc = cha_tip == 0 ? tutar * (EURKUR / USDKUR) : 0;
                            break;
                        default:
                            sonuc = cha_tip == 0 ? tutar / USDKUR : 0;
                            break;
                    }
                    return sonuc;
                }
            }
        }

        public class BORC
        {
            public int tip { get; set; }
            public Guid chaguid { get; set; }
            public string evrakno { get; set; }
            public string evraktipi { get; set; }
            public string belgeno { get; set; }
            public string carikod { get; set; }
            public string cariunvan { get; set; }
            public int grupno { get; set; }
            public int dovizno { get; set; }
            public DateTime vade { get; set; }
            public DateTime odemevadesi { get; set; }
            public decimal evraktutari { get; set; }
            public decimal kalantutar { get; set; }
            public decimal odenentutar { get; set; }
            /// <summary>
            /// Converts kalantutar rather than evraktutari, so only the amount still open is
            /// expressed in USD; the currency cases match the other classes.
            /// </summary>
            public decimal usdkarsiligi
            {
                get
                {
                    decimal sonuc = 0;
                    switch (dovizno)
                    {
                        case 1:
                            sonuc = kalantutar;
                            break;
                        case 2:
                            sonuc = kalantutar * (EURKUR / USDKUR);
                            break;
                        default:
                            sonuc = kalantutar / USDKUR;
                            break;
                    }
                    return sonuc;
                }
            }
        }
    }
}
