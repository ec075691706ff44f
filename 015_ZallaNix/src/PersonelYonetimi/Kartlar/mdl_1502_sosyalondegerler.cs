/*
 * Keeps dated sets of social-aid amounts. A header row in SosyalYardimUcretleri holds a validity
 * date, and SosyalYardimUcretDetaylari holds one amount per aid type from SosyalYardimlar. Each
 * public method checks the session's localdencalis flag and either runs its Lokal counterpart or
 * returns the result of StaticClasses.GetApiSonuc2 built from session.apipath. The Lokal methods
 * open their own connection, switch to o.session.masterdb, and report through a DefaultReturn
 * whose Sonuc holds JSON, an ID or exception text. ListeleLokal produces the Satir rows a caller
 * edits, and KaydetLokal writes an Evrak of those rows back in one transaction.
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
    /// <summary>
    /// The o and session members used throughout are handed to BaseModel by the constructor; o
    /// supplies the connection string and the session settings such as masterdb, userid and
    /// localdencalis.
    /// </summary>
    public class mdl_1502_sosyalondegerler : BaseModel
    {
        public mdl_1502_sosyalondegerler(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Save payload for KaydetLokal. A SosyalYardimUcretID with no matching header, such as 0
        /// for a new form, makes KaydetLokal create a header. GecerlilikTarihi is written to the
        /// header either way, and DataSource must hold at least one row.
        /// </summary>
        public class Evrak
        {
            public int SosyalYardimUcretID { get; set; }
            public DateTime GecerlilikTarihi { get; set; }
            public List<Satir> DataSource { get; set; }
        }

        /// <summary>
        /// One aid type with its amount under one header; ListeleLokal fills these rows and
        /// KaydetLokal reads them back. The property names must match the column aliases of
        /// ListeleLokal's queries, because rows are mapped through JSON by name. Only Tutar lacks
        /// Editable(false).
        /// </summary>
        public class Satir
        {
            /// <summary>
            /// Holds 0 when no amount has been saved yet for this aid type under the header;
            /// KaydetLokal then finds no detail record and inserts one.
            /// </summary>
            [DisplayName("Sosyal Yardım Ücret Detay ID"), Display(Order = -1), Editable(false)]
            public int SosyalYardimUcretDetayID { get; set; }

            [DisplayName("Sosyal Yardım ID"), Display(Order = -1), Editable(false)]
            public int SosyalYardimID { get; set; }

            [DisplayName("Sosyal Yardım"), Editable(false)]
            public string SosyalYardimAdi { get; set; }

            [DisplayName("Tutar")]
            public decimal Tutar { get; set; }
        }

        /// <summary>
        /// Model Sayfasındaki Arama
        /// </summary>
        public DefaultReturn Arama()
        {
            DefaultReturn dr = new DefaultReturn();
            // Tools.getbool turns the session's localdencalis setting into the branch choice: true
            // runs the database work in this process, otherwise the API call supplies the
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
                // Each call opens a new connection, which the using block disposes. ChangeDatabase
                // makes every command on it run in the database named by o.session.masterdb.
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);

                    SosyalYardimUcretleri tSosyalYardimUcretleri = new SosyalYardimUcretleri(cmd);

                    // Returns every header, newest validity date first, with the columns aliased
                    // to Turkish display labels. No filter is applied, so the result grows with
                    // the table.
                    cmd.CommandText = "select SosyalYardimUcretID as [Kayıt ID], GecerlilikTarihi as [Geçerlilik Tarihi] from SosyalYardimUcretleri with(nolock) order by GecerlilikTarihi desc";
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
                // Any failure, including a connection error, comes back as Basarili false with the
                // full exception text in Sonuc instead of propagating.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Looks up the header ID for a validity date. It uses the same localdencalis switch as
        /// Arama to run locally or through the API.
        /// </summary>
        public DefaultReturn KayitIDGetir(DateTime gecerlilikTarihi)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KayitIDGetirLokal(gecerlilikTarihi);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl",
                new List<string>(), session, GetType().ToString());
            }
            return dr;
        }

        public DefaultReturn KayitIDGetirLokal(DateTime gecerlilikTarihi)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);

                    SosyalYardimlar tSosyalYardimlar = new SosyalYardimlar(cmd);
                    SosyalYardimUcretleri tSosyalYardimUcretleri = new SosyalYardimUcretleri(cmd);

                    // Matches the validity date exactly. Top 1 returns a single ID even if several
                    // headers share that date; without an order by, which one comes back is not
                    // fixed.
                    cmd.CommandText = "select top 1 SosyalYardimUcretID from SosyalYardimUcretleri with(nolock) where GecerlilikTarihi=@GecerlilikTarihi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@GecerlilikTarihi", gecerlilikTarihi);
                    // Basarili is set before the query runs. If no header has that date,
                    // ExecuteScalar returns null and the ToString call throws; the catch then
                    // resets Basarili to false and puts the exception text in Sonuc. On a match
                    // Sonuc holds the ID as text, e.g. "12".
                    dr.Basarili = true;
                    dr.Sonuc = cmd.ExecuteScalar().ToString();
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
        /// Model Sayfasındaki Listeleme
        /// </summary>
        public DefaultReturn Listele(int sosyalYardimUcretID)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLokal(sosyalYardimUcretID);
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
        public DefaultReturn ListeleLokal(int sosyalYardimUcretID)
        {
            // Builds the editable rows for one header: one Satir for each aid type in
            // SosyalYardimlar, whether or not an amount is stored for it.
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);

                    SosyalYardimlar tSosyalYardimlar = new SosyalYardimlar(cmd);
                    SosyalYardimUcretleri tSosyalYardimUcretleri = new SosyalYardimUcretleri(cmd);
                    SosyalYardimUcretDetaylari tSosyalYardimUcretDetaylari = new SosyalYardimUcretDetaylari(cmd);
                    // A timeout of 0 lifts the command time limit, so the query waits as long as
                    // the server takes.
                    cmd.CommandTimeout = 0;

                    // An ID of 0 means an unsaved header. Every aid type is returned with detail
                    // ID 0 and amount 0, giving a blank set to fill in.
                    if (sosyalYardimUcretID == 0)
                    {
                        cmd.CommandText =
@"select 
0 AS SosyalYardimUcretDetayID
,S.SosyalYardimID as SosyalYardimID
,S.SosyalYardimAdi as SosyalYardimAdi
,0 AS Tutar
from SosyalYardimlar S with(nolock)
order by S.SosyalYardimID";
                    }
                    else
                    {
                        // The LEFT JOIN keeps every aid type. Because the header filter sits in
                        // the ON clause, aid types with no saved detail stay as rows with ISNULL
                        // giving 0 for ID and amount. Example: with aid types 1, 2 and 3 and an
                        // amount saved only for 2, three rows come back, two of them 0/0.
                        cmd.CommandText =
@"select 
ISNULL(U.SosyalYardimUcretDetayID,0) AS SosyalYardimUcretDetayID
,S.SosyalYardimID as SosyalYardimID
,S.SosyalYardimAdi as SosyalYardimAdi
,ISNULL(U.Tutar,0) AS Tutar
from SosyalYardimlar S with(nolock)
LEFT JOIN SosyalYardimUcretDetaylari U with(nolock) ON S.SosyalYardimID = U.SosyalYardimID 
AND U.SosyalYardimUcretID=@SosyalYardimUcretID";
                    }

                    cmd.Parameters.Clear();
                    // The parameter is added in both branches; the ID 0 query does not reference
                    // it.
                    cmd.Parameters.AddWithValue("@SosyalYardimUcretID", sosyalYardimUcretID);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // Passing the DataTable through JSON into List<Satir> maps each row onto Satir
                    // by column name. The Sonuc that results carries just Satir's four properties,
                    // with Tutar as a decimal.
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
            // Writes an Evrak as one header plus its detail rows in a single transaction. An
            // existing header is updated and each row is updated or inserted. A missing header is
            // inserted first, then every row is inserted under the new ID. The first Update or
            // Insert that fails rolls back and returns its own DefaultReturn.
            DefaultReturn dr = new DefaultReturn();

            try
            {
                // An empty row list is refused before any connection opens. A null DataSource
                // throws here instead, and the catch returns the exception text.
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

                    // The same two instances serve the header and every detail row. A field set
                    // for one row stays on the object until it is overwritten.
                    SosyalYardimUcretleri tSosyalYardimUcretleri = new SosyalYardimUcretleri(cmd);
                    SosyalYardimUcretDetaylari tSosyalYardimUcretDetaylari = new SosyalYardimUcretDetaylari(cmd);

                    // Every command below runs on cmd, so attaching Tran to it puts all reads,
                    // updates and inserts in one transaction. If an exception escapes before
                    // Commit, disposing the connection rolls the open transaction back.
                    SqlTransaction Tran = cnn.BeginTransaction();
                    cmd.Transaction = Tran;

                    cmd.CommandText = "select * from SosyalYardimUcretleri with(nolock) where SosyalYardimUcretID=@SosyalYardimUcretID";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SosyalYardimUcretID", evrak.SosyalYardimUcretID);

                    // ReadData returning true means a header with this ID exists, so this branch
                    // updates it; otherwise the else branch creates one.
                    if (tSosyalYardimUcretleri.ReadData(cmd))
                    {

                        // Only the modifier fields and the validity date change on an existing
                        // header; its created fields keep the values that were read.
                        tSosyalYardimUcretleri.LastModifiedBy = o.session.userid;
                        tSosyalYardimUcretleri.LastModifiedDate = DateTime.Now;
                        tSosyalYardimUcretleri.GecerlilikTarihi = evrak.GecerlilikTarihi;

                        dr = tSosyalYardimUcretleri.Update(cmd);
                        if (!dr.Basarili)
                        {
                            Tran.Rollback();
                            return dr;
                        }


                        // Each row is matched by its own detail ID, not by aid type.
                        foreach (var item in evrak.DataSource)
                        {
                            cmd.CommandText = "select * from SosyalYardimUcretDetaylari with(nolock) where SosyalYardimUcretDetayID=@SosyalYardimUcretDetayID";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@SosyalYardimUcretDetayID", item.SosyalYardimUcretDetayID);

                            // A row with a stored detail ID is updated in place. A row with ID 0,
                            // as ListeleLokal gives for aid types without a saved amount, finds no
                            // record and is inserted under this header.
                            if (tSosyalYardimUcretDetaylari.ReadData(cmd))
                            {
                                tSosyalYardimUcretDetaylari.LastModifiedDate = DateTime.Now;

                                tSosyalYardimUcretDetaylari.SosyalYardimID = item.SosyalYardimID;
                                tSosyalYardimUcretDetaylari.Tutar = item.Tutar;

                                dr = tSosyalYardimUcretDetaylari.Update(cmd);
                                if (!dr.Basarili)
                                {
                                    Tran.Rollback();
                                    return dr;
                                }
                            }
                            else
                            {
                                tSosyalYardimUcretDetaylari.CreatedBy = o.session.userid;
                                tSosyalYardimUcretDetaylari.CreatedDate = DateTime.Now;
                                tSosyalYardimUcretDetaylari.LastModifiedBy = o.session.userid;
                                tSosyalYardimUcretDetaylari.LastModifiedDate = DateTime.Now;

                                // The link to the header is taken from the loaded header object,
                                // not from evrak.
                                tSosyalYardimUcretDetaylari.SosyalYardimUcretID = tSosyalYardimUcretleri.SosyalYardimUcretID;
                                tSosyalYardimUcretDetaylari.SosyalYardimID = item.SosyalYardimID;
                                tSosyalYardimUcretDetaylari.Tutar = item.Tutar;

                                dr = tSosyalYardimUcretDetaylari.Insert(cmd);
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
                        // No header has the given ID, so one is created with the current user and
                        // time in both its created and modified fields.
                        tSosyalYardimUcretleri.CreatedBy = o.session.userid;
                        tSosyalYardimUcretleri.CreatedDate = DateTime.Now;
                        tSosyalYardimUcretleri.LastModifiedBy = o.session.userid;
                        tSosyalYardimUcretleri.LastModifiedDate = DateTime.Now;
                        tSosyalYardimUcretleri.GecerlilikTarihi = evrak.GecerlilikTarihi;

                        dr = tSosyalYardimUcretleri.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            Tran.Rollback();
                            return dr;
                        }

                        // Insert returns the new header's ID in Sonuc. Tools.Tamsayi converts it,
                        // and it is stored on the header object so that every detail insert below
                        // points to the new header.
                        tSosyalYardimUcretleri.SosyalYardimUcretID = Tools.Tamsayi(dr.Sonuc);

                        // A new header can have no details yet, so every row is inserted and its
                        // detail ID is not read.
                        foreach (var item in evrak.DataSource)
                        {
                            tSosyalYardimUcretDetaylari.CreatedBy = o.session.userid;
                            tSosyalYardimUcretDetaylari.CreatedDate = DateTime.Now;
                            tSosyalYardimUcretDetaylari.LastModifiedBy = o.session.userid;
                            tSosyalYardimUcretDetaylari.LastModifiedDate = DateTime.Now;

                            tSosyalYardimUcretDetaylari.SosyalYardimUcretID = tSosyalYardimUcretleri.SosyalYardimUcretID;
                            tSosyalYardimUcretDetaylari.SosyalYardimID = item.SosyalYardimID;
                            tSosyalYardimUcretDetaylari.Tutar = item.Tutar;

                            dr = tSosyalYardimUcretDetaylari.Insert(cmd);
                            if (!dr.Basarili)
                            {
                                Tran.Rollback();
                                return dr;
                            }
                        }
                    }


                    // Commit is reached only when every step succeeded. Sonuc keeps whatever the
                    // last detail Insert or Update returned.
                    Tran.Commit();
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from ReadData, Update, Insert or the connection all end here,
                // reported as Basarili false with the exception text.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
    }
}
