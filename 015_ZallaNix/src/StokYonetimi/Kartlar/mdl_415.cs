/*
 * Saves, deactivates and lists product-to-category records, either directly in the ERP database or
 * through the remote apireel/api_415 endpoints. Each public operation checks
 * o.session.localdencalis and either calls its Lokal twin or posts through
 * StaticClasses.GetApiSonuc2. Each Lokal method opens its own SqlConnection, switches it to the
 * database named by o.session.erp.erpdbname, and works through a REEL_URUN_KATEGORI object or a
 * stored procedure. Every result is a DefaultReturn whose Basarili flag reports success and whose
 * Sonuc holds either listed data as JSON or the exception text.
 */
using System.Collections.Generic;
using ZallaNix.OrtakTanimlar;
using DalleDex.StokYonetimi.Kartlar;
using TeldaRia.Utilities;
using TeldaRia;
using System;
using System.Data;
using System.Data.SqlClient;
using DalleDex.Structure;

namespace ZallaNix.StokYonetimi.Kartlar
{
    public class mdl_415:BaseModel
    {
        /// <summary>
        /// Input for Kaydet: a product name paired with a category name, both copied unchanged into
        /// the new record.
        /// </summary>
        public class Evrak
        {
            public string UrunAdi { get; set; }
            public string Kategori { get; set; }
        }

        public mdl_415(Oturum o,SessionUser session):base(o,session)
        {
        }

        /// <summary>
        /// Returns whatever the chosen path returns, so callers must read Basarili rather than
        /// expect an exception from the local path.
        /// </summary>
        public DefaultReturn Kaydet(Evrak evrak)
        {
            DefaultReturn dm = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                dm = KaydetLokal(evrak);
            }
            else
            {
                // The remote endpoint takes a list of JSON strings, so the single record is
                // serialized and wrapped in a one-element list; the type name is passed along with
                // the session.
                List<string> evraklar = new List<string>();
                evraklar.Add(evrak.tojson());

                dm = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_415/Kaydet", evraklar, session, this.GetType().ToString());
            }
            return dm;
        }

        public DefaultReturn KaydetLokal(Evrak evrak)
        {
            DefaultReturn dm = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // The connection string alone does not pick the target database; the ERP
                    // database name comes from the session, and every following command runs
                    // there.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // Zero lifts the ADO.NET command timeout, so a slow insert waits instead of
                    // failing after the default 30 seconds.
                    cmd.CommandTimeout = 0;
                    REEL_URUN_KATEGORI reelUrunKategori = new REEL_URUN_KATEGORI(cmd);
                    // Temizle is called on the freshly built object before any field is set.
                    reelUrunKategori.Temizle();

                    reelUrunKategori.Urun = evrak.UrunAdi;
                    reelUrunKategori.Kategori = evrak.Kategori;
                    reelUrunKategori.CreatedBy = o.session.userid;
                    // CreatedDate keeps only the day (time is midnight), unlike LastModifiedDate
                    // in SatirSilLokal, which keeps the full time.
                    reelUrunKategori.CreatedDate = DateTime.Now.Date;
                    reelUrunKategori.IsActive = true;
                    reelUrunKategori.Insert(cmd);
                    dm.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                // Any failure, including connection or insert errors, is turned into Basarili
                // false with the full exception text in Sonuc.
                dm.Basarili = false;
                dm.Sonuc = ex.ToString();
            }
            return dm;
        }

        /// <summary>
        /// Uses the same local-or-remote switch as Kaydet, with the remote call sent to the
        /// SatirSil endpoint.
        /// </summary>
        public DefaultReturn SatirSil(int Id)
        {
            DefaultReturn dm = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                dm = SatirSilLokal(Id);
            }
            else
            {
                List<string> evraklar = new List<string>();

                dm = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_415/SatirSil", evraklar, session, this.GetType().ToString());
            }
            return dm;
        }

        /// <summary>
        /// Deactivates the record with the given UrunKategoriId instead of removing the row: it is
        /// read, marked inactive, stamped with the user and time, then written back.
        /// </summary>
        public DefaultReturn SatirSilLokal(int Id)
        {
            DefaultReturn dm = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;

                    REEL_URUN_KATEGORI reelUrunKategori = new REEL_URUN_KATEGORI(cmd);

                    // The query is placed on the command before ReadData is called, so ReadData
                    // receives the command already filtered to the requested Id.
                    cmd.CommandText = @"Select  * from REEL_URUN_KATEGORI with (nolock) where UrunKategoriId=@UrunKategoriId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UrunKategoriId", Id);

                    reelUrunKategori.ReadData(cmd);
                    // Setting IsActive to false is what "deletion" means here; the row stays in
                    // REEL_URUN_KATEGORI.
                    reelUrunKategori.IsActive = false;
                    reelUrunKategori.LastModifiedBy = o.session.userid;
                    reelUrunKategori.LastModifiedDate = DateTime.Now;
                    reelUrunKategori.Update(cmd);

                    dm.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                dm.Basarili = false;
                dm.Sonuc = ex.ToString();
            }
            return dm;
        }

        public DefaultReturn Listele()
        {
            DefaultReturn dm = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                dm = ListeleLokal();
            }
            else
            {
                List<string> evraklar = new List<string>();

                dm = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_415/Listele", evraklar, session, this.GetType().ToString());
            }
            return dm;
        }

        /// <summary>
        /// Runs reelsp_415_Listele for the current user, loads the rows into a DataTable and
        /// returns them as a JSON string in Sonuc.
        /// </summary>
        public DefaultReturn ListeleLokal()
        {
            DefaultReturn dm = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;


                    cmd.CommandText = @"exec dbo.reelsp_415_Listele @userId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userId", o.session.userid);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    // Basarili is set only after the fill and serialization succeed, so a thrown
                    // error leaves it false with the message in Sonuc.
                    dm.Sonuc = dt.tojson();
                    dm.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dm.Basarili = false;
                dm.Sonuc = ex.ToString();
            }
            return dm;
        }
    }
}
