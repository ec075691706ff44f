/*
 * Reads and writes the balance-sheet settings table MV4_HEDEFBILANCOAYARLAR, lists main accounts,
 * and fetches per-account balance data for the twelve month-ends of a year. Each public operation
 * has a dispatcher and a Lokal variant. The dispatcher checks the session's localdencalis flag and
 * either runs the Lokal variant directly against the ERP database or calls the matching
 * apireel/api_103_bilanco endpoint through StaticClasses.GetApiSonuc2. Each Lokal variant opens
 * its own connection and switches to the session's ERP database. On success it puts JSON into
 * DefaultReturn.Sonuc with Basarili true; when an exception is caught it stores the exception text
 * instead with Basarili false.
 */
using DalleDex;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using RestSharp;
using JalmeRia;
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
namespace ZallaNix.MuhasebeYonetimi.Raporlar
{
    /// <summary>
    /// Model class built on BaseModel; the o and session members it reads come from the base
    /// constructor.
    /// </summary>
    public class mdl_103_bilanco : BaseModel
    {
        public mdl_103_bilanco(Oturum o, SessionUser session) : base(o, session)
        {

        }
        public DefaultReturn Listele()
        {
            DefaultReturn c = new DefaultReturn();
            // Tools.getbool turns the session flag into a bool; true runs the SQL in this process,
            // false delegates to the web API.
            if (Tools.getbool(o.session.localdencalis))
            {
                c = ListeleLokal();
            }
            else
            {
                // The endpoint URL is the session's apipath plus a fixed route; the class name is
                // passed along with the call.
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_103_bilanco/Listele", new List<string>()
                        {
                            Tools.tojson(""),
                        }, session, GetType().Name);
            }
            return c;
        }

        public DefaultReturn ListeleLokal()
        {
            // Sonuc ends up holding either the JSON of the settings list or the full exception
            // text, so callers must check Basarili before parsing it.
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    // The database switch happens after Open, so every later statement runs in the
                    // ERP database named in the session rather than the connection string's
                    // default.
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    // A CommandTimeout of 0 makes ADO.NET wait without limit, so a slow query
                    // blocks the caller instead of failing.
                    cmd.CommandTimeout = 0;
                    // hesapadi is not stored in the table; the scalar function derives it from
                    // hesapkodu for each row, and the nolock hint lets the read proceed without
                    // waiting on writers' locks.
                    cmd.CommandText = @"select *,dbo.fn_MuhHesapIsmi(hesapkodu) hesapadi from MV4_HEDEFBILANCOAYARLAR with(nolock)";
                    cmd.Parameters.Clear();
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);

                    // Each row becomes an Ayarlar, with Tools.getstring and Tools.getbool
                    // converting the raw column values.
                    BindingList<Ayarlar> l = new BindingList<Ayarlar>();
                    foreach (System.Data.DataRow item in dt.Rows)
                    {
                        l.Add(new Ayarlar
                        {
                            grup = Tools.getstring(item["grup"]),
                            hesapkodu = Tools.getstring(item["hesapkodu"]),
                            hesapadi = Tools.getstring(item["hesapadi"]),
                            pasif = Tools.getbool(item["pasif"]),
                        });
                    }
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(l);
                }
            }
            catch (Exception cex)
            {
                c.Basarili = false;
                c.Sonuc = cex.ToString();
            }
            return c;
        }

        public DefaultReturn SatirEkle()
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = SatirEkleLokal();
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_103_bilanco/SatirEkle", new List<string>()
                        {
                            Tools.tojson(""),
                        }, session, GetType().Name);
            }
            return c;
        }

        public DefaultReturn SatirEkleLokal()
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // The stored procedure receives the current user id and its result table is
                    // serialized unchanged, so the JSON columns are whatever the procedure
                    // returns.
                    cmd.CommandText = @"exec reelsp_103_anahesaplar @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception cex)
            {
                c.Basarili = false;
                c.Sonuc = cex.ToString();
            }
            return c;
        }

        public DefaultReturn Yenile(BilancoVeri bilanco)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = YenileLokal(bilanco);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_103_bilanco/Yenile", new List<string>()
                        {
                            Tools.tojson(""),
                        }, session, GetType().Name);
            }
            return c;
        }

        /// <summary>
        /// Builds twelve month-end dates for the requested year, runs the balance procedure with
        /// them, and returns the rows as a JSON list of Veri.
        /// </summary>
        public DefaultReturn YenileLokal(BilancoVeri bilanco)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_103_bilancoveriler @userid,@ay1,@ay2,@ay3,@ay4,@ay5,@ay6,@ay7,@ay8,@ay9,@ay10,@ay11,@ay12";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // Each month-end comes from taking the first of that month, adding one month
                    // and subtracting one day; for yil 2024 month 2 gives 1 Mar then 29 Feb 2024,
                    // and month 12 gives 1 Jan 2025 then 31 Dec 2024. A year outside 1 to 9999
                    // makes the DateTime constructor throw, which the catch below reports.
                    cmd.Parameters.AddWithValue("@ay1", new DateTime(Tools.Tamsayi(bilanco.yil), 1, 1).AddMonths(1).AddDays(-1));
                    cmd.Parameters.AddWithValue("@ay2", new DateTime(Tools.Tamsayi(bilanco.yil), 2, 1).AddMonths(1).AddDays(-1));
                    cmd.Parameters.AddWithValue("@ay3", new DateTime(Tools.Tamsayi(bilanco.yil), 3, 1).AddMonths(1).AddDays(-1));
                    cmd.Parameters.AddWithValue("@ay4", new DateTime(Tools.Tamsayi(bilanco.yil), 4, 1).AddMonths(1).AddDays(-1));
                    cmd.Parameters.AddWithValue("@ay5", new DateTime(Tools.Tamsayi(bilanco.yil), 5, 1).AddMonths(1).AddDays(-1));
                    cmd.Parameters.AddWithValue("@ay6", new DateTime(Tools.Tamsayi(bilanco.yil), 6, 1).AddMonths(1).AddDays(-1));
                    cmd.Parameters.AddWithValue("@ay7", new DateTime(Tools.Tamsayi(bilanco.yil), 7, 1).AddMonths(1).AddDays(-1));
                    cmd.Parameters.AddWithValue("@ay8", new DateTime(Tools.Tamsayi(bilanco.yil), 8, 1).AddMonths(1).AddDays(-1));
                    cmd.Parameters.AddWithValue("@ay9", new DateTime(Tools.Tamsayi(bilanco.yil), 9, 1).AddMonths(1).AddDays(-1));
                    cmd.Parameters.AddWithValue("@ay10", new DateTime(Tools.Tamsayi(bilanco.yil), 10, 1).AddMonths(1).AddDays(-1));
                    cmd.Parameters.AddWithValue("@ay11", new DateTime(Tools.Tamsayi(bilanco.yil), 11, 1).AddMonths(1).AddDays(-1));
                    cmd.Parameters.AddWithValue("@ay12", new DateTime(Tools.Tamsayi(bilanco.yil), 12, 1).AddMonths(1).AddDays(-1));
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);

                    // The DataTable goes to JSON as an array of row objects and back into Veri,
                    // matching columns to properties by name. Columns without a matching property
                    // are dropped, and a null in a borc or alacak column cannot go into a decimal,
                    // so deserialization throws into the catch.
                    List<Veri> list = JsonConvert.DeserializeObject<List<Veri>>(JsonConvert.SerializeObject(dt));
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(list);
                }
            }
            catch (Exception cex)
            {
                c.Basarili = false;
                c.Sonuc = cex.ToString();
                return c;
            }
            return c;
        }

        public DefaultReturn Kaydet(List<Ayarlar> _dtayarlar)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = KaydetLokal(_dtayarlar);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_103_bilanco/Kaydet", new List<string>()
                        {
                            Tools.tojson(""),
                        }, session, GetType().Name);
            }
            return c;
        }

        /// <summary>
        /// Replaces the whole settings table with the given list inside one transaction, so readers
        /// of the committed data see either the old set or the new one.
        /// </summary>
        public DefaultReturn KaydetLokal(List<Ayarlar> _dtayarlar)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // The delete and every insert share this transaction, so rolling it back also
                    // restores the rows the delete removed.
                    var tr = cmd.Connection.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd.Transaction = tr;
                    // The delete has no filter and clears every row before the new list is
                    // written; an empty list therefore commits an empty table.
                    cmd.CommandText = @"delete from MV4_HEDEFBILANCOAYARLAR";
                    cmd.ExecuteNonQuery();


                    foreach (Ayarlar item in _dtayarlar)
                    {
                        // Only grup, hesapkodu and pasif are written; hesapadi is computed again
                        // whenever the table is read.
                        cmd.CommandText = @"INSERT INTO [dbo].[MV4_HEDEFBILANCOAYARLAR]
           ([grup]
           ,[hesapkodu]
           ,[pasif])
     VALUES
           (@grup
           , @hesapkodu
           , @pasif)";
                        // The same command object is reused for every row, so its parameters are
                        // cleared before each row's values are added.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@grup", item.grup);
                        cmd.Parameters.AddWithValue("@hesapkodu", item.hesapkodu);
                        cmd.Parameters.AddWithValue("@pasif", item.pasif);

                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception cex)
                        {
                            // A failed insert undoes the transaction, including the delete, and
                            // returns at once with the exception text.
                            tr.Rollback();
                            c.Basarili = false;
                            c.Sonuc = cex.ToString();
                            return c;
                        }
                    }
                    // The commit happens only after every row has been inserted. On success Sonuc
                    // is left unset and only Basarili reports the outcome.
                    tr.Commit();
                    c.Basarili = true;
                }
            }
            catch (Exception cex)
            {
                // This outer catch covers failures outside the insert loop, such as opening the
                // connection, switching database, starting the transaction, the delete or the
                // commit.
                c.Basarili = false;
                c.Sonuc = cex.ToString();
                return c;
            }
            return c;
        }

        /// <summary>
        /// Carries the year that YenileLokal turns into the twelve month-end parameters.
        /// </summary>
        public class BilancoVeri
        {
            public int yil { get; set; }
            public BilancoVeri()
            {

            }
        }

        /// <summary>
        /// One settings row. The DisplayName attributes supply captions for property-descriptor
        /// based binding, such as the BindingList built in ListeleLokal.
        /// </summary>
        public class Ayarlar
        {
            [System.ComponentModel.DisplayName("Grup")]
            public string grup { get; set; }
            [System.ComponentModel.DisplayName("Hesap Kodu")]
            public string hesapkodu { get; set; }
            [System.ComponentModel.DisplayName("Hesap Adı")]
            public string hesapadi { get; set; }
            [System.ComponentModel.DisplayName("Pasif")]
            public bool pasif { get; set; }

            public Ayarlar() { }
        }

        /// <summary>
        /// One account's balance row from the balance procedure: account code, name and group, plus
        /// twelve borc/alacak pairs numbered 1 to 12, as many as the month-end parameters passed to
        /// the procedure.
        /// </summary>
        public class Veri
        {
            public string hesapkodu { get; set; }
            public string hesapadi { get; set; }
            public string grup { get; set; }
            public decimal borc1 { get; set; }
            public decimal alacak1 { get; set; }
            public decimal borc2 { get; set; }
            public decimal alacak2 { get; set; }
            public decimal borc3 { get; set; }
            public decimal alacak3 { get; set; }
            public decimal borc4 { get; set; }
            public decimal alacak4 { get; set; }
            public decimal borc5 { get; set; }
            public decimal alacak5 { get; set; }
            public decimal borc6 { get; set; }
            public decimal alacak6 { get; set; }
            public decimal borc7 { get; set; }
            public decimal alacak7 { get; set; }
            public decimal borc8 { get; set; }
            public decimal alacak8 { get; set; }
            public decimal borc9 { get; set; }
            public decimal alacak9 { get; set; }
            public decimal borc10 { get; set; }
            public decimal alacak10 { get; set; }
            public decimal borc11 { get; set; }
            public decimal alacak11 { get; set; }
            public decimal borc12 { get; set; }
            public decimal alacak12 { get; set; }

            public Veri()
            {

            }
        }
    }
}
