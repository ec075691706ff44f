/*
 * Builds the data for a financial position report. The constructor loads the current USD and EUR
 * rates into static fields. Nested row classes such as BORC, MEVDUAT, LIMIT, ALACAKLAR and
 * YENIONGORU convert their amounts from those shared rates. Each public section method reads
 * o.session.localdencalis: when it is true it calls the matching ...Lokal method, which runs a
 * reelsp_68_ stored procedure in the session's ERP database and serializes the resulting DataSet;
 * otherwise it forwards the call to an apireel route through GetApiSonuc2. The Yazdir variants
 * also take a date, and one takes a range and a rate, and they rename result tables from a
 * datatablename column before serializing. The rates are static, so every instance and row object
 * reads whatever the latest constructor stored; before any instance exists both rates are 0 and
 * the getters that divide by USDKUR throw.
 */
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using static ZallaNix.FinansYonetimi.Raporlar.mdl_68_finanstablosu;

namespace ZallaNix.FinansYonetimi.Raporlar
{
    /// <summary>
    /// Report model built on BaseModel, which receives o and session. The data methods read the
    /// connection string, ERP database name, user id and local/remote flag from them.
    /// </summary>
    public class mdl_68_finanstablosu : ZallaNix.OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Rates are loaded during construction, so each new instance refreshes USDKUR and EURKUR
        /// for all instances and row objects. KurBul opens a direct SQL connection without checking
        /// localdencalis, so creating an instance touches the database even when the section
        /// methods go through the API. If that lookup fails, the rates fall back to 1.
        /// </summary>
        public mdl_68_finanstablosu(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
            KurBul();
        }

        /// <summary>
        /// Instance read-only views of the shared static rates; two instances return the same
        /// values, namely whatever the last KurBul stored.
        /// </summary>
        public decimal DOLAR { get { return USDKUR; } }
        public decimal EURO { get { return EURKUR; } }

        /// <summary>
        /// Static, so that the nested row classes, which hold no model reference, can reach them
        /// from their conversion getters. USDKUR is the divisor in every USD conversion, so a zero
        /// value here makes those getters throw DivideByZeroException.
        /// </summary>
        public static decimal USDKUR;
        public static decimal EURKUR;

        /// <summary>
        /// Reads today's rates by calling dbo.fn_KurBul with getdate() and currency numbers 1 and 2
        /// in the ERP database, and stores each scalar result through Tools.getdeci.
        /// </summary>
        void KurBul()
        {
            // Both rates start at 1, so a failure below leaves a neutral ratio: EUR converts to
            // USD one for one, and local amounts pass through unchanged. If the failure comes
            // after the first query, USDKUR keeps the fetched value while EURKUR stays 1.
            USDKUR = 1;
            EURKUR = 1;
            // Every exception is caught and discarded, including a failed Open, ChangeDatabase or
            // function call. Construction therefore never fails on a rate lookup, and nothing
            // tells the caller that fallback rates are in use.
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    // Opens the server from the connection string, then switches to the ERP
                    // database named in the session, where dbo.fn_KurBul is resolved.
                    conn.Open(); conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    // A CommandTimeout of 0 lets the query wait without limit.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "Select dbo.fn_KurBul(getdate(),1,1)";
                    cmd.Parameters.Clear();
                    // One command is reused and only its text changes. The first function argument
                    // selects the currency: 1 fills USDKUR and 2 fills EURKUR, matching the
                    // dovizno cases the row classes switch on.
                    USDKUR = Tools.getdeci(cmd.ExecuteScalar());

                    cmd.CommandText = "Select dbo.fn_KurBul(getdate(),2,1)";
                    cmd.Parameters.Clear();
                    EURKUR = Tools.getdeci(cmd.ExecuteScalar());

                }
            }
            catch (Exception ) { }
        }

        /// <summary>
        /// Row for an open payable document. Of its three amounts, only kalantutar is converted;
        /// evraktutari and odenentutar are carried as they come.
        /// </summary>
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
            /// Converts kalantutar by currency number. 1 is returned unchanged, 2 is scaled by
            /// EURKUR/USDKUR, and any other value, including 0, is treated as local currency and
            /// divided by USDKUR. With USDKUR 30 and EURKUR 33, a EUR balance of 100 gives 100 ×
            /// 1.1 = 110, and a local balance of 300 gives 10. Rates are read on every call, so the
            /// result follows the latest KurBul.
            /// </summary>
            public decimal usdkarsiligi
            {
                get
                {
                    decimal guc;
                    guc = 0;
                    switch (dovizno)
                    {
                        case 1:
                            guc = kalantutar;
                            break;
                        case 2:
                            guc = kalantutar * (mdl_68_finanstablosu.EURKUR / mdl_68_finanstablosu.USDKUR);
                            break;
                        default:
                            guc = kalantutar / mdl_68_finanstablosu.USDKUR;
                            break;
                    }
                    return guc;
                }
            }
        }
        /// <summary>
        /// Bank deposit row. Only bakiye is converted; kur, detay, hatali and the project fields
        /// are stored values.
        /// </summary>
        public class MEVDUAT
        {
            public string bankakodu { get; set; }
            public string bankaismi { get; set; }
            public int dovizno { get; set; }
            public decimal bakiye { get; set; }
            public bool detay { get; set; }
            public bool hatali { get; set; }
            public string projekodu { get; set; }
            public DateTime kullanimtarihi { get; set; }
            public decimal kur { get; set; }
            public string projeismi { get; set; }
            public string hesapno { get; set; }

            /// <summary>
            /// Converts bakiye with the same rules as BORC.usdkarsiligi. The row's own kur is never
            /// used, so the result depends only on the shared static rates.
            /// </summary>
            public decimal usdkarsiligi
            {
                get
                {
                    decimal guc;
                    guc = 0;
                    switch (dovizno)
                    {
                        case 1:
                            guc = bakiye;
                            break;
                        case 2:
                            guc = bakiye * (mdl_68_finanstablosu.EURKUR / mdl_68_finanstablosu.USDKUR);
                            break;
                        default:
                            guc = bakiye / mdl_68_finanstablosu.USDKUR;
                            break;
                    }
                    return guc;
                }
            }
        }

        /// <summary>
        /// Received cheque row whose single amount, tutar, is converted by usdkarsiligi.
        /// </summary>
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
            /// Same currency rule as the other usdkarsiligi getters, applied to tutar. For example,
            /// a cheque of 600 in local currency with USDKUR 30 yields 20.
            /// </summary>
            public decimal usdkarsiligi
            {
                get
                {
                    decimal guc;
                    guc = 0;
                    switch (dovizno)
                    {
                        case 1:
                            guc = tutar;
                            break;
                        case 2:
                            guc = tutar * (mdl_68_finanstablosu.EURKUR / mdl_68_finanstablosu.USDKUR);
                            break;
                        default:
                            guc = tutar / mdl_68_finanstablosu.USDKUR;
                            break;
                    }
                    return guc;
                }
            }
        }

        /// <summary>
        /// Forward contract row with no computed members. tltutar and kur are stored as given, so
        /// nothing here depends on the static rates.
        /// </summary>
        public class FORWARD
        {
            public string bankaismi { get; set; }
            public DateTime tarih { get; set; }
            public DateTime vade { get; set; }
            public decimal tutar { get; set; }
            public decimal kur { get; set; }
            public int dovizno { get; set; }
            public decimal tltutar { get; set; }
            public string evrakismi { get; set; }
            public string evrakno { get; set; }
        }

        /// <summary>
        /// Project payment row; its USD value comes from the shared rates, not from any field on
        /// the row.
        /// </summary>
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
            /// Converts tutar by dovizno as elsewhere; a dovizno of 2 with tutar 50 and rates 30
            /// and 33 gives 55.
            /// </summary>
            public decimal usdkarsiligi
            {
                get
                {
                    decimal guc;
                    guc = 0;
                    switch (dovizno)
                    {
                        case 1:
                            guc = tutar;
                            break;
                        case 2:
                            guc = tutar * (mdl_68_finanstablosu.EURKUR / mdl_68_finanstablosu.USDKUR);
                            break;
                        default:
                            guc = tutar / mdl_68_finanstablosu.USDKUR;
                            break;
                    }
                    return guc;
                }
            }
        }

        /// <summary>
        /// Turnover row per account. matrah, otv, kdv and tutar are independent stored values, none
        /// is derived from the others, and cariunvan starts as an empty string rather than null.
        /// </summary>
        public class CIRO
        {
            public string cariunvan { get; set; } = "";
            private decimal _matrah = 0;
            public decimal matrah { get { return _matrah; } set { _matrah = value; } }

            private decimal _otv = 0;
            public decimal otv { get { return _otv; } set { _otv = value; } }

            private decimal _kdv = 0;
            public decimal kdv { get { return _kdv; } set { _kdv = value; } }

            private decimal _tutar = 0;
            public decimal tutar { get { return _tutar; } set { _tutar = value; } }
        }

        /// <summary>
        /// Bank limit row split into anapara, kar and bsmv. Each part has its own USD getter, and
        /// toplamtutar adds all three in the row's own currency.
        /// </summary>
        public class LIMIT
        {
            public string bankaadi { get; set; }
            public string tip { get; set; }
            public int limittipi { get; set; }
            public decimal anapara { get; set; }
            public decimal kar { get; set; }
            public decimal bsmv { get; set; }
            public int dovizno { get; set; }
            public string doviz { get; set; }

            /// <summary>
            /// Example: anapara 1000, kar 50 and bsmv 2.5 give 1052.5, with no currency conversion.
            /// </summary>
            public decimal toplamtutar { get { return anapara + kar + bsmv; } }
            /// <summary>
            /// USD value of anapara alone, using the shared currency rule.
            /// </summary>
            public decimal usdanakarsiligi
            {
                get
                {
                    decimal guc;
                    guc = 0;
                    switch (dovizno)
                    {
                        case 1:
                            guc = anapara;
                            break;
                        case 2:
                            guc = anapara * (mdl_68_finanstablosu.EURKUR / mdl_68_finanstablosu.USDKUR);
                            break;
                        default:
                            guc = anapara / mdl_68_finanstablosu.USDKUR;
                            break;
                    }
                    return guc;
                }
            }
            /// <summary>
            /// USD value of kar alone; a dovizno of 1 returns kar unchanged.
            /// </summary>
            public decimal usdkar
            {
                get
                {
                    decimal guc;
                    guc = 0;
                    switch (dovizno)
                    {
                        case 1:
                            guc = kar;
                            break;
                        case 2:
                            guc = kar * (mdl_68_finanstablosu.EURKUR / mdl_68_finanstablosu.USDKUR);
                            break;
                        default:
                            guc = kar / mdl_68_finanstablosu.USDKUR;
                            break;
                    }
                    return guc;
                }
            }
            /// <summary>
            /// USD value of bsmv alone, with the same divisor rule, so it also throws while USDKUR
            /// is 0.
            /// </summary>
            public decimal usdbsmv
            {
                get
                {
                    decimal guc;
                    guc = 0;
                    switch (dovizno)
                    {
                        case 1:
                            guc = bsmv;
                            break;
                        case 2:
                            guc = bsmv * (mdl_68_finanstablosu.EURKUR / mdl_68_finanstablosu.USDKUR);
                            break;
                        default:
                            guc = bsmv / mdl_68_finanstablosu.USDKUR;
                            break;
                    }
                    return guc;
                }
            }
            /// <summary>
            /// Converts the three-part sum in one step, which matches usdanakarsiligi + usdkar +
            /// usdbsmv up to decimal rounding. A EUR total of 1052.5 at rates 30 and 33 gives
            /// 1157.75.
            /// </summary>
            public decimal usdtoplamtutar
            {
                get
                {
                    decimal guc;
                    guc = 0;
                    switch (dovizno)
                    {
                        case 1:
                            guc = (anapara + bsmv + kar);
                            break;
                        case 2:
                            guc = (anapara + bsmv + kar) * (mdl_68_finanstablosu.EURKUR / mdl_68_finanstablosu.USDKUR);
                            break;
                        default:
                            guc = (anapara + bsmv + kar) / mdl_68_finanstablosu.USDKUR;
                            break;
                    }
                    return guc;
                }
            }
        }

        /// <summary>
        /// Receivable document row. tutar is the open balance signed by chatip, and the two USD
        /// getters differ in whether rows with a chatip other than 0 count.
        /// </summary>
        public class ALACAKLAR
        {
            public string firma { get; set; }
            public Guid chaguid { get; set; }
            public string carikod { get; set; }
            public string cariunvan { get; set; }
            public int chatip { get; set; }
            public int chaevraktip { get; set; }
            public string evraktipi { get; set; }
            public string evrakseri { get; set; }
            public int evraksira { get; set; }
            public string belgeno { get; set; }
            public DateTime faturatarihi { get; set; }
            public decimal faturatutari { get; set; }
            public decimal kapanantutar { get; set; }
            public DateTime faturavade { get; set; }
            public DateTime odemevadesi { get; set; }
            public string ProjeKodu { get; set; }
            public string ProjeAdi { get; set; }
            public bool AvansHesap { get; set; }
            public int dovizno { get; set; }
            public string doviz { get; set; }

            /// <summary>
            /// Open amount is faturatutari minus kapanantutar. Example: an invoice of 1000 with 400
            /// closed gives 600, or -600 when chatip is 1; every other chatip keeps the positive
            /// sign.
            /// </summary>
            public decimal tutar
            {
                get
                {
                    decimal guc = 0;
                    guc = faturatutari - kapanantutar;
                    // Only chatip 1 flips the sign.
                    if (chatip == 1)
                        guc = -1 * guc;

                    return guc;
                }
            }

            /// <summary>
            /// Converts the signed tutar, so chatip 1 rows reduce a summed USD total while other
            /// rows add to it.
            /// </summary>
            public decimal usdkarsiligi
            {
                get
                {
                    decimal guc;
                    guc = 0;
                    switch (dovizno)
                    {
                        case 1:
                            guc = tutar;
                            break;
                        case 2:
                            guc = tutar * (mdl_68_finanstablosu.EURKUR / mdl_68_finanstablosu.USDKUR);
                            break;
                        default:
                            guc = tutar / mdl_68_finanstablosu.USDKUR;
                            break;
                    }
                    return guc;
                }
            }

            /// <summary>
            /// Works like usdkarsiligi but yields 0 for every row whose chatip is not 0, so a sum
            /// counts only chatip 0 balances. Example: 600 local at USDKUR 30 gives 20 when chatip
            /// is 0, and 0 for a chatip 1 row that would give -20 in usdkarsiligi.
            /// </summary>
            public decimal usdtahsilkarsiligi
            {
                get
                {
                    decimal guc;
                    guc = 0;
                    switch (dovizno)
                    {
                        case 1:
                            if (chatip == 0)
                                guc = tutar;
                            else
                                guc = 0;

                            break;
                        case 2:
                            if (chatip == 0)
                                guc = tutar * (mdl_68_finanstablosu.EURKUR / mdl_68_finanstablosu.USDKUR);
                            else
                                guc = 0;
                            break;
                        default:
                            if (chatip == 0)
                                guc = tutar / mdl_68_finanstablosu.USDKUR;
                            else
                                guc = 0;
                            break;
                    }
                    return guc;
                }
            }
        }

        /// <summary>
        /// Forecast line without a currency field; Tutar is never converted.
        /// </summary>
        public class ONGORU
        {
            public DateTime Tarih { get; set; }
            public int Tip { get; set; }
            public int Sirano { get; set; }
            public string Aciklama { get; set; }
            public decimal Tutar { get; set; }
        }

        /// <summary>
        /// Forecast line with a currency number. USDTutar, TLTutar and EURTutar convert Tutar three
        /// ways from the shared rates, reading 1 as USD, 2 as EUR and any other value as local
        /// currency.
        /// </summary>
        public class YENIONGORU
        {
            public DateTime Tarih { get; set; }
            public int Tip { get; set; }
            public int Sirano { get; set; }
            public string Aciklama { get; set; }
            public int DovizNo { get; set; }
            public decimal Tutar { get; set; }
            /// <summary>
            /// Same rule as the usdkarsiligi getters, keyed on DovizNo.
            /// </summary>
            public decimal USDTutar
            {
                get
                {
                    decimal guc;
                    guc = 0;
                    switch (DovizNo)
                    {
                        case 1:
                            guc = Tutar;
                            break;
                        case 2:
                            guc = Tutar * (mdl_68_finanstablosu.EURKUR / mdl_68_finanstablosu.USDKUR);
                            break;
                        default:
                            guc = Tutar / mdl_68_finanstablosu.USDKUR;
                            break;
                    }

                    return guc;
                }
            }

            /// <summary>
            /// Local currency value: USD and EUR amounts are multiplied by their rate, and other
            /// currency numbers return Tutar unchanged. With USDKUR 30, 100 USD gives 3000. This
            /// getter never divides, so it does not throw while the rates are 0.
            /// </summary>
            public decimal TLTutar
            {
                get
                {
                    decimal guc;
                    guc = 0;
                    switch (DovizNo)
                    {
                        case 1:
                            guc = Tutar * mdl_68_finanstablosu.USDKUR;
                            break;
                        case 2:
                            guc = Tutar * mdl_68_finanstablosu.EURKUR;
                            break;
                        default:
                            guc = Tutar;
                            break;
                    }

                    return guc;
                }
            }

            /// <summary>
            /// EUR value: USD is scaled by USDKUR/EURKUR, EUR is kept as is, and local amounts are
            /// divided by EURKUR, so a zero EURKUR makes the first and last cases throw. With rates
            /// 30 and 33, 110 USD gives 100 EUR and 330 local gives 10.
            /// </summary>
            public decimal EURTutar
            {
                get
                {
                    decimal guc;
                    guc = 0;
                    switch (DovizNo)
                    {
                        case 1:
                            guc = Tutar * (mdl_68_finanstablosu.USDKUR / mdl_68_finanstablosu.EURKUR);
                            break;
                        case 2:
                            guc = Tutar;
                            break;
                        default:
                            guc = Tutar / mdl_68_finanstablosu.EURKUR;
                            break;
                    }

                    return guc;
                }
            }
        }

        /// <summary>
        /// Trial balance row. It carries dovizno but has no conversion, so bakiye stays in its own
        /// currency.
        /// </summary>
        public class MIZAN
        {
            public string baslik { get; set; }
            public string hesapkodu { get; set; }
            public string hesapismi { get; set; }
            public decimal bakiye { get; set; }
            public int dovizno { get; set; }
        }

        /// <summary>
        /// Picks the source of the payables data. When Tools.getbool reads the session's
        /// localdencalis as true, BorclarLokal runs the query here. Otherwise the
        /// apireel/api_68/Borclar route is called with an empty parameter list, the session and the
        /// short class name, and its result is returned as given.
        /// </summary>
        public TeldaRia.DefaultReturn Borclar()
        {
            DefaultReturn d = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                d = BorclarLokal();
            else
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                    session.apipath + @"apireel/api_68/Borclar", new List<string>()
                    , session, this.GetType().Name);
            return d;
        }
        /// <summary>
        /// Runs reelsp_68_Borclar for the session user in the ERP database and packs the outcome
        /// into a DefaultReturn. If Tools.GetDataSet reports failure, Basarili is false and its
        /// errormessage goes in Sonuc. Any exception, such as a failed Open or ChangeDatabase, puts
        /// the full exception text in Sonuc. On success, Sonuc holds Tools.tojson of the whole
        /// DataSet.
        /// </summary>
        public TeldaRia.DefaultReturn BorclarLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open(); conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    // Timeout 0 lets a slow procedure hold the caller until it ends.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_68_Borclar @userid";
                    cmd.Parameters.Clear();
                    // The user id is the procedure's only input and is sent as a parameter, not
                    // joined into the command text.
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    CommonControls.DATASETDONUS ds = Tools.GetDataSet(cmd);
                    if (!ds.succeed)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ds.errormessage;
                        // Returning inside the using block still disposes the connection.
                        return dr;

                    }

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds.dataSet);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Same local or remote switch as Borclar, for the bank deposit section, routed to
        /// apireel/api_68/BankaMevduat.
        /// </summary>
        public TeldaRia.DefaultReturn BankaMevduat()
        {
            DefaultReturn d = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                d = BankaMevduatLokal();
            else
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                    session.apipath + @"apireel/api_68/BankaMevduat", new List<string>()
                    , session, this.GetType().Name);
            return d;
        }
        /// <summary>
        /// Same flow as BorclarLokal with reelsp_68_BankaMevduat. A GetDataSet failure or an
        /// exception text goes in Sonuc with Basarili false; otherwise Sonuc holds the JSON of the
        /// DataSet.
        /// </summary>
        public TeldaRia.DefaultReturn BankaMevduatLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open(); conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_68_BankaMevduat @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    CommonControls.DATASETDONUS ds = Tools.GetDataSet(cmd);
                    if (!ds.succeed)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ds.errormessage;
                        return dr;

                    }

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds.dataSet);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Same switch for project payments, routed to apireel/api_68/ProjeOdemeleri when not
        /// running locally.
        /// </summary>
        public TeldaRia.DefaultReturn ProjeOdemeleri()
        {
            DefaultReturn d = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                d = ProjeOdemeleriLokal();
            else
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                    session.apipath + @"apireel/api_68/ProjeOdemeleri", new List<string>()
                    , session, this.GetType().Name);
            return d;
        }

        /// <summary>
        /// Runs reelsp_68_ProjeOdemeleri with only the user id; errors land in Sonuc exactly as in
        /// BorclarLokal.
        /// </summary>
        public TeldaRia.DefaultReturn ProjeOdemeleriLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open(); conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_68_ProjeOdemeleri @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    CommonControls.DATASETDONUS ds = Tools.GetDataSet(cmd);
                    if (!ds.succeed)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ds.errormessage;
                        return dr;

                    }

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds.dataSet);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Same switch for received cheques, routed to apireel/api_68/AlinanCekler.
        /// </summary>
        public DefaultReturn AlinanCekler()
        {
            DefaultReturn d = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                d = AlinanCeklerLokal();
            else
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                    session.apipath + @"apireel/api_68/AlinanCekler", new List<string>()
                    , session, this.GetType().Name);
            return d;
        }

        /// <summary>
        /// Runs reelsp_68_AlinanCekler for the session user and returns the serialized DataSet, or
        /// an error text in Sonuc.
        /// </summary>
        public TeldaRia.DefaultReturn AlinanCeklerLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open(); conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_68_AlinanCekler @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    CommonControls.DATASETDONUS ds = Tools.GetDataSet(cmd);
                    if (!ds.succeed)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ds.errormessage;
                        return dr;

                    }

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds.dataSet);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Same switch for the turnover section, routed to apireel/api_68/ToplamCiro.
        /// </summary>
        public DefaultReturn ToplamCiro()
        {
            DefaultReturn d = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                d = ToplamCiroLokal();
            else
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                    session.apipath + @"apireel/api_68/ToplamCiro", new List<string>()
                    , session, this.GetType().Name);
            return d;
        }

        /// <summary>
        /// Runs reelsp_68_ToplamCiro with the user id; the success and failure handling matches
        /// BorclarLokal.
        /// </summary>
        public TeldaRia.DefaultReturn ToplamCiroLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open(); conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_68_ToplamCiro @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    CommonControls.DATASETDONUS ds = Tools.GetDataSet(cmd);
                    if (!ds.succeed)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ds.errormessage;
                        return dr;

                    }

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds.dataSet);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Same switch for bank limits, routed to apireel/api_68/BankaLimit.
        /// </summary>
        public DefaultReturn BankaLimit()
        {
            DefaultReturn d = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                d = BankaLimitLokal();
            else
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                    session.apipath + @"apireel/api_68/BankaLimit", new List<string>()
                    , session, this.GetType().Name);
            return d;
        }

        /// <summary>
        /// Runs reelsp_68_BankaLimitleri, whose name differs from this method's; the rest of the
        /// flow matches BorclarLokal.
        /// </summary>
        public TeldaRia.DefaultReturn BankaLimitLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open(); conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_68_BankaLimitleri @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    CommonControls.DATASETDONUS ds = Tools.GetDataSet(cmd);
                    if (!ds.succeed)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ds.errormessage;
                        return dr;

                    }

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds.dataSet);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Same switch for receivables, routed to apireel/api_68/Alacaklar.
        /// </summary>
        public DefaultReturn Alacaklar()
        {
            DefaultReturn d = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                d = AlacaklarLokal();
            else
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                    session.apipath + @"apireel/api_68/Alacaklar", new List<string>()
                    , session, this.GetType().Name);
            return d;
        }

        /// <summary>
        /// Runs reelsp_68_Alacaklar with the user id and returns the DataSet as JSON, or the
        /// failure text in Sonuc.
        /// </summary>
        public TeldaRia.DefaultReturn AlacaklarLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open(); conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_68_Alacaklar @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    CommonControls.DATASETDONUS ds = Tools.GetDataSet(cmd);
                    if (!ds.succeed)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ds.errormessage;
                        return dr;

                    }

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds.dataSet);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Same switch for the trial balance check, routed to apireel/api_68/MizanKontrol.
        /// </summary>
        public DefaultReturn MizanKontrol()
        {
            DefaultReturn d = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                d = MizanKontrolLokal();
            else
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(
                    session.apipath + @"apireel/api_68/MizanKontrol", new List<string>()
                    , session, this.GetType().Name);
            return d;
        }
        /// <summary>
        /// Runs reelsp_68_MizanKontrol; like the other section queries it takes only the user id,
        /// so the procedure decides the date and scope.
        /// </summary>
        public TeldaRia.DefaultReturn MizanKontrolLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open(); conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_68_MizanKontrol @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    CommonControls.DATASETDONUS ds = Tools.GetDataSet(cmd);
                    if (!ds.succeed)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ds.errormessage;
                        return dr;

                    }

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds.dataSet);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Print data for one date. Locally the DateTime goes straight to YazdirLokal. Remotely it
        /// is sent as tarih.ToString(), formatted by the current culture, to
        /// apireel/api_68_proformasiparis/Yazdir, with the full type name as the last argument.
        /// </summary>
        public TeldaRia.DefaultReturn Yazdir(DateTime tarih)
        {
            DefaultReturn dr = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                dr = YazdirLokal(tarih);
            }
            else
            {
                var localparams = new List<string>();
                localparams.Add(tarih.ToString());
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_68_proformasiparis/Yazdir", localparams, session, this.GetType().ToString());
            }
            return dr;
        }


        /// <summary>
        /// Runs reelsp_68_Yazdir with the user id and date, fills a DataSet through SqlDataAdapter
        /// and serializes it. Unlike the section methods it skips Tools.GetDataSet. An exception
        /// puts its text in hatamesaji rather than Sonuc, and Sonuc is left unset.
        /// </summary>
        public TeldaRia.DefaultReturn YazdirLokal(DateTime tarih)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection conn2 = new SqlConnection(o.connectionstring))
                {
                    conn2.Open();
                    SqlCommand cmd2 = conn2.CreateCommand();
                    // The command's Connection is conn2, so this switches the open connection to
                    // the ERP database just as in the other methods.
                    cmd2.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd2.CommandTimeout = 0;
                    cmd2.CommandText = "exec reelsp_68_Yazdir @userid,@tarih";
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd2.Parameters.AddWithValue("@tarih", tarih);
                    // Because conn2 is already open, Fill uses it and leaves it open. Tables are
                    // named Table, Table1 and so on, in the order the procedure returns them.
                    DataSet ds = new DataSet();
                    SqlDataAdapter da = new SqlDataAdapter(cmd2);
                    da.Fill(ds);

                    // Renames each table that has at least one row and a column named
                    // datatablename, using the value in that column's first row, so the serialized
                    // output carries names chosen by the procedure. Tables with no rows keep their
                    // default names. Any error, such as a name clash inside the DataSet, ends the
                    // loop; later tables keep their defaults and the result is still reported as
                    // successful.
                    try
                    {
                        for (int i = 0; i < ds.Tables.Count; i++)
                        {
                            if (ds.Tables[i].Rows.Count > 0)
                            {
                                for (int k = 0; k < ds.Tables[i].Columns.Count; k++)
                                {
                                    if (ds.Tables[i].Columns[k].ColumnName == "datatablename")
                                    {
                                        ds.Tables[i].TableName = Tools.getstring(ds.Tables[i].Rows[0]["datatablename"]);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }


                    // Basarili is set to true even if renaming stopped partway.
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.hatamesaji = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Same local or remote switch as Yazdir for the DepoAlacaklar print, with the date sent as
        /// a culture-formatted string to the DepoAlacaklarYazdir route.
        /// </summary>
        public TeldaRia.DefaultReturn DepoalacaklarYazdir(DateTime tarih)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                dr = DepoAlacaklarYazdirLokal(tarih);
            }
            else
            {
                var localparams = new List<string>();
                localparams.Add(tarih.ToString());
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_68_proformasiparis/DepoAlacaklarYazdir", localparams, session, this.GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Same steps as YazdirLokal, but runs reelsp_68_DepoAlacaklarYazdir with the user id and
        /// date.
        /// </summary>
        public TeldaRia.DefaultReturn DepoAlacaklarYazdirLokal(DateTime tarih)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection conn2 = new SqlConnection(o.connectionstring))
                {
                    conn2.Open();
                    SqlCommand cmd2 = conn2.CreateCommand();
                    cmd2.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd2.CommandTimeout = 0;
                    cmd2.CommandText = "exec reelsp_68_DepoAlacaklarYazdir @userid,@tarih";
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd2.Parameters.AddWithValue("@tarih", tarih);
                    DataSet ds = new DataSet();
                    SqlDataAdapter da = new SqlDataAdapter(cmd2);
                    da.Fill(ds);

                    // Renames each table with rows and a datatablename column from that column's
                    // first row; an error ends the renaming silently.
                    try
                    {
                        for (int i = 0; i < ds.Tables.Count; i++)
                        {
                            if (ds.Tables[i].Rows.Count > 0)
                            {
                                for (int k = 0; k < ds.Tables[i].Columns.Count; k++)
                                {
                                    if (ds.Tables[i].Columns[k].ColumnName == "datatablename")
                                    {
                                        ds.Tables[i].TableName = Tools.getstring(ds.Tables[i].Rows[0]["datatablename"]);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }


                    // Success is reported whether or not every table was renamed; exceptions from
                    // the query itself go to hatamesaji below.
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.hatamesaji = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Same switch for the DepoBorc print; the remote branch posts the culture-formatted date
        /// to the route named in the URL below.
        /// </summary>
        public TeldaRia.DefaultReturn DepoborcYazdir(DateTime tarih)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                dr = DepoborcYazdirLokal(tarih);
            }
            else
            {
                var localparams = new List<string>();
                localparams.Add(tarih.ToString());
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_68_proformasiparis/DepoborcYazdirLokal", localparams, session, this.GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Same steps as YazdirLokal, but runs reelsp_68_DepoBorcYazdir with the user id and date.
        /// </summary>
        public TeldaRia.DefaultReturn DepoborcYazdirLokal(DateTime tarih)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection conn2 = new SqlConnection(o.connectionstring))
                {
                    conn2.Open();
                    SqlCommand cmd2 = conn2.CreateCommand();
                    cmd2.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd2.CommandTimeout = 0;
                    cmd2.CommandText = "exec reelsp_68_DepoBorcYazdir @userid,@tarih";
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd2.Parameters.AddWithValue("@tarih", tarih);
                    DataSet ds = new DataSet();
                    SqlDataAdapter da = new SqlDataAdapter(cmd2);
                    da.Fill(ds);

                    // Names tables from their datatablename column as in YazdirLokal; empty tables
                    // and tables after a failing rename keep Table, Table1 and so on.
                    try
                    {
                        for (int i = 0; i < ds.Tables.Count; i++)
                        {
                            if (ds.Tables[i].Rows.Count > 0)
                            {
                                for (int k = 0; k < ds.Tables[i].Columns.Count; k++)
                                {
                                    if (ds.Tables[i].Columns[k].ColumnName == "datatablename")
                                    {
                                        ds.Tables[i].TableName = Tools.getstring(ds.Tables[i].Rows[0]["datatablename"]);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }


                    // Returns the JSON of the DataSet, whatever table names it ended up with.
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.hatamesaji = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Takes a report date, a payment date range and a rate. Locally all four values reach
        /// DepoAlacaklarYazdirDetayLokal; the remote branch builds its parameter list from
        /// RaporTarih alone.
        /// </summary>
        public TeldaRia.DefaultReturn DepoalacaklarDetayYazdir(DateTime RaporTarih, DateTime OdemeIlktarih, DateTime OdemeSontarih, decimal Oran)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                dr = DepoAlacaklarYazdirDetayLokal(RaporTarih, OdemeIlktarih, OdemeSontarih, Oran);
            }
            else
            {
                var localparams = new List<string>();
                localparams.Add(RaporTarih.ToString());
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_68_proformasiparis/DepoAlacaklarDetayYazdir", localparams, session, this.GetType().ToString());
            }
            return dr;
        }

        public TeldaRia.DefaultReturn DepoAlacaklarYazdirDetayLokal(DateTime RaporTarih, DateTime OdemeIlktarih, DateTime OdemeSontarih, decimal Oran)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection conn2 = new SqlConnection(o.connectionstring))
                {
                    conn2.Open();
                    SqlCommand cmd2 = conn2.CreateCommand();
                    cmd2.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd2.CommandTimeout = 0;
                    // Parameter order in the text must match the names added below; values are
                    // bound by name, and none of them is checked here, so any range or order rule
                    // is left to the procedure.
                    cmd2.CommandText = "exec reelsp_68_DepoAlacaklarDetayYazdir @userid,@tarih,@OdemeIlktarih,@OdemeSontarih,@Oran";
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd2.Parameters.AddWithValue("@tarih", RaporTarih);
                    cmd2.Parameters.AddWithValue("@OdemeIlktarih", OdemeIlktarih);
                    cmd2.Parameters.AddWithValue("@OdemeSontarih", OdemeSontarih);
                    cmd2.Parameters.AddWithValue("@Oran", Oran);
                    DataSet ds = new DataSet();
                    SqlDataAdapter da = new SqlDataAdapter(cmd2);
                    da.Fill(ds);

                    // The same datatablename renaming as the other print methods, with errors
                    // swallowed.
                    try
                    {
                        for (int i = 0; i < ds.Tables.Count; i++)
                        {
                            if (ds.Tables[i].Rows.Count > 0)
                            {
                                for (int k = 0; k < ds.Tables[i].Columns.Count; k++)
                                {
                                    if (ds.Tables[i].Columns[k].ColumnName == "datatablename")
                                    {
                                        ds.Tables[i].TableName = Tools.getstring(ds.Tables[i].Rows[0]["datatablename"]);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // Exceptions raised while filling go to hatamesaji in the catch below;
                    // reaching this line means the query succeeded.
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.hatamesaji = ex.ToString();
            }

            return dr;
        }
    }
}
