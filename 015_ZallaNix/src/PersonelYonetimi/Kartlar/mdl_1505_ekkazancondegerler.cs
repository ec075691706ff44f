/*
 * Keeps dated sets of extra-earning amounts. A header row in EkKazancUcretleri holds a validity
 * date, and EkKazancUcretDetaylari holds one amount per extra-earning type from EkKazanclar. Each
 * public method checks the session's localdencalis flag and either runs its Lokal counterpart or
 * returns the result of StaticClasses.GetApiSonuc2 built from session.apipath. ListeleLokal
 * produces the Satir rows for one header, and KaydetLokal writes an Evrak of those rows back in
 * one transaction. Results travel in a DefaultReturn whose Sonuc holds JSON or exception text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using Newtonsoft.Json;

using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;

using DalleDex.Structure;
using DalleDex.PersonelYonetimi;
using DalleDex.PersonelYonetimi.Kartlar;
using System.Net.Mail;
using System.Net.Http;
using DalleDex;

namespace ZallaNix.PersonelYonetimi.Kartlar
{
    public class mdl_1505_ekkazancondegerler : BaseModel
    {
        public mdl_1505_ekkazancondegerler(Oturum o, SessionUser session) : base(o, session)
        {
        }

        public class Evrak
        {
            public int EkKazanUcretID { get; set; }
            public DateTime GecerlilikTarihi { get; set; }
            public List<Satir> DataSource { get; set; }
        }

        /// <summary>
        /// One extra-earning type with its amount under one header. The property names must match
        /// ListeleLokal's column aliases, because rows are mapped through JSON by name. Only Tutar
        /// lacks Editable(false).
        /// </summary>
        public class Satir
        {
            /// <summary>
            /// Holds 0 when no amount has been saved for this type under the header; KaydetLokal
            /// then inserts a new detail.
            /// </summary>
            [DisplayName("Ek Kazanç Ücret Detay ID"), Display(Order = -1), Editable(false)]
            public int EkKazancUcretDetayID { get; set; }

            [DisplayName("Ek Kazanç ID"), Display(Order = -1), Editable(false)]
            public int EkKazancID { get; set; }

            [DisplayName("Ek Kazanç"), Editable(false)]
            public string EkKazancAdi { get; set; }

            [DisplayName("Tutar")]
            public decimal Tutar { get; set; }
        }

        /// <summary>
        /// Model Sayfasındaki Arama
        /// </summary>
        public DefaultReturn Arama()
        {
            DefaultReturn dr = new DefaultReturn();
            // When localdencalis is true the query runs here; otherwise the API call supplies the
            // DefaultReturn.
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = AramaLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl",
                new List<string>(), session, GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Locale Aramayı Sağlar (Webapisinden Çağırır)
        /// </summary>
        public DefaultReturn AramaLokal()
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                // Each call opens a new connection, disposed by the using block, and works in the
                // database named by o.session.masterdb.
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);

                    EkKazancUcretleri tEkKazancUcretleri = new EkKazancUcretleri(cmd);

                    // Returns every header, newest validity date first, with columns aliased to
                    // Turkish display labels and no filter.
                    cmd.CommandText = "select EkKazancUcretID as [Kayıt ID], GecerlilikTarihi as [Geçerlilik Tarihi] from EkKazancUcretleri with(nolock) order by GecerlilikTarihi desc";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                // Failures come back as Basarili false with the exception text instead of being
                // thrown.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Model Sayfasındaki Listeleme
        /// </summary>
        public DefaultReturn Listele(int ekKazancUcretID)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLokal(ekKazancUcretID);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl",
                new List<string>(), session, GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Locale Listelemeyi Sağlar (Webapisinden Çağırır)
        /// </summary>
        public DefaultReturn ListeleLokal(int ekKazancUcretID)
        {
            // Builds one Satir per row of EkKazanclar for the given header, whether or not an
            // amount is stored.
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);

                    EkKazanclar tEkKazanclar = new EkKazanclar(cmd);
                    EkKazancUcretleri tEkKazancUcretleri = new EkKazancUcretleri(cmd);
                    EkKazancUcretDetaylari tEkKazancUcretDetaylari = new EkKazancUcretDetaylari(cmd);
                    // A timeout of 0 lifts the command time limit.
                    cmd.CommandTimeout = 0;

                    // An ID of 0 means an unsaved header. Every type comes back with detail ID 0
                    // and amount 0.
                    if (ekKazancUcretID == 0)
                    {
                        cmd.CommandText =
@"select 
0 AS EkKazancUcretDetayID
,EkKazancID
,EkKazancAdi
,0 AS Tutar
from EkKazanclar with(nolock)
order by EkKazancID";
                    }
                    else
                    {
                        // The header filter sits in the ON clause, so every type stays in the
                        // result, and ISNULL turns a missing detail into 0/0. Example: with four
                        // types and amounts saved for types 1 and 4, four rows return, with types
                        // 2 and 3 at 0.
                        cmd.CommandText =
@"select 
ISNULL(U.EkKazancUcretDetayID,0) AS EkKazancUcretDetayID
,E.EkKazancID as EkKazancID
,E.EkKazancAdi as EkKazancAdi
,ISNULL(U.Tutar,0) AS Tutar
from EkKazanclar E with(nolock)
LEFT JOIN EkKazancUcretDetaylari U with(nolock) ON E.EkKazancID = U.EkKazancID 
AND U.EkKazancUcretID=@EkKazancUcretID";
                    }

                    cmd.Parameters.Clear();
                    // The parameter is added in both branches; the ID 0 query does not use it.
                    cmd.Parameters.AddWithValue("@EkKazancUcretID", ekKazancUcretID);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // The JSON round trip maps each DataTable row onto Satir by column name, so
                    // Sonuc carries Satir's properties only.
                    List<Satir> details = JsonConvert.DeserializeObject<List<Satir>>(Tools.tojson(dt));


                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(details);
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
        /// Model Sayfasındaki Kaydetme
        /// </summary>
        public DefaultReturn Kaydet(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaydetLokal(evrak);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl",
                new List<string>(), session, GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Locale Kaydetmeyi Sağlar (Webapisinden Çağırır)
        /// </summary>
        public DefaultReturn KaydetLokal(Evrak evrak)
        {
            // Writes the header and its rows in one transaction. An existing header is updated and
            // each row is updated or inserted. A missing header is inserted first, and every row
            // is then inserted under its new ID. The first failing Update or Insert rolls back and
            // returns its own result.
            DefaultReturn dr = new DefaultReturn();

            try
            {
                // An empty row list is refused before connecting. A null DataSource throws and is
                // reported through the catch.
                if (evrak.DataSource.Count == 0)
                {
                    dr.Basarili = false;
                    dr.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return dr;
                }

                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);

                    EkKazancUcretleri tEkKazancUcretleri = new EkKazancUcretleri(cmd);
                    EkKazancUcretDetaylari tEkKazancUcretDetaylari = new EkKazancUcretDetaylari(cmd);

                    // Attaching Tran to cmd puts every following read and write in one
                    // transaction. If an exception skips Commit, disposing the connection rolls it
                    // back.
                    SqlTransaction Tran = cnn.BeginTransaction();
                    cmd.Transaction = Tran;

                    cmd.CommandText = "select * from EkKazancUcretleri with(nolock) where EkKazancUcretID=@EkKazancUcretID";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@EkKazancUcretID", evrak.EkKazanUcretID);

                    // A header found by this ID is updated; otherwise the else branch creates one.
                    if (tEkKazancUcretleri.ReadData(cmd))
                    {

                        tEkKazancUcretleri.LastModifiedBy = o.session.userid;
                        tEkKazancUcretleri.LastModifiedDate = DateTime.Now;
                        tEkKazancUcretleri.GecerlilikTarihi = evrak.GecerlilikTarihi;

                        dr = tEkKazancUcretleri.Update(cmd);
                        if (!dr.Basarili)
                        {
                            Tran.Rollback();
                            return dr;
                        }


                        // Each row is matched by its own detail ID. A row with ID 0, as
                        // ListeleLokal gives for types with no saved amount, finds no record and
                        // is inserted under the loaded header's ID.
                        foreach (var item in evrak.DataSource)
                        {
                            cmd.CommandText = "select * from EkKazancUcretDetaylari with(nolock) where EkKazancUcretDetayID=@EkKazancUcretDetayID";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@EkKazancUcretDetayID", item.EkKazancUcretDetayID);

                            if (tEkKazancUcretDetaylari.ReadData(cmd))
                            {
                                tEkKazancUcretDetaylari.LastModifiedDate = DateTime.Now;

                                tEkKazancUcretDetaylari.EkKazancID = item.EkKazancID;
                                tEkKazancUcretDetaylari.Tutar = item.Tutar;

                                dr = tEkKazancUcretDetaylari.Update(cmd);
                                if (!dr.Basarili)
                                {
                                    Tran.Rollback();
                                    return dr;
                                }
                            }
                            else
                            {
                                tEkKazancUcretDetaylari.CreatedBy = o.session.userid;
                                tEkKazancUcretDetaylari.CreatedDate = DateTime.Now;
                                tEkKazancUcretDetaylari.LastModifiedBy = o.session.userid;
                                tEkKazancUcretDetaylari.LastModifiedDate = DateTime.Now;

                                tEkKazancUcretDetaylari.EkKazancUcretID = tEkKazancUcretleri.EkKazancUcretID;
                                tEkKazancUcretDetaylari.EkKazancID = item.EkKazancID;
                                tEkKazancUcretDetaylari.Tutar = item.Tutar;

                                dr = tEkKazancUcretDetaylari.Insert(cmd);
                                if (!dr.Basarili)
                                {
                                    Tran.Rollback();
                                    return dr;
                                }
                            }
                        }
                    }
                    else
                    {
                        // No header has the given ID, so a new one is created with the current
                        // user and time in both its created and modified fields.
                        tEkKazancUcretleri.CreatedBy = o.session.userid;
                        tEkKazancUcretleri.CreatedDate = DateTime.Now;
                        tEkKazancUcretleri.LastModifiedBy = o.session.userid;
                        tEkKazancUcretleri.LastModifiedDate = DateTime.Now;
                        tEkKazancUcretleri.GecerlilikTarihi = evrak.GecerlilikTarihi;

                        dr = tEkKazancUcretleri.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            Tran.Rollback();
                            return dr;
                        }

                        // The new header's ID comes back in the Insert result's Sonuc and is
                        // stored on the header object, so each detail insert below links to it.
                        tEkKazancUcretleri.EkKazancUcretID = Tools.Tamsayi(dr.Sonuc);

                        // With a new header every row is inserted, and its detail ID is not read.
                        foreach (var item in evrak.DataSource)
                        {
                            tEkKazancUcretDetaylari.CreatedBy = o.session.userid;
                            tEkKazancUcretDetaylari.CreatedDate = DateTime.Now;
                            tEkKazancUcretDetaylari.LastModifiedBy = o.session.userid;
                            tEkKazancUcretDetaylari.LastModifiedDate = DateTime.Now;

                            tEkKazancUcretDetaylari.EkKazancUcretID = tEkKazancUcretleri.EkKazancUcretID;
                            tEkKazancUcretDetaylari.EkKazancID = item.EkKazancID;
                            tEkKazancUcretDetaylari.Tutar = item.Tutar;

                            dr = tEkKazancUcretDetaylari.Insert(cmd);
                            if (!dr.Basarili)
                            {
                                Tran.Rollback();
                                return dr;
                            }
                        }
                    }


                    // Commit is reached only after every step succeeded. Sonuc keeps what the last
                    // detail Insert or Update returned.
                    Tran.Commit();
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from ReadData, Update, Insert or the connection end here as Basarili
                // false with the exception text.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
    }
}
